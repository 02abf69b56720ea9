/*
 * Exception with error code BannedType that carries the given LicensedTypes; a null collection
 * throws ArgumentNullException instead.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class LicensedException : LicensingException
	{
		public LicensedException(System.Collections.Generic.IEnumerable<LicensedTypes> instances) : base(LicenseError.BannedType)
		{
			if (instances == null)
			{
				throw new ArgumentNullException(Messages.Ban_instances);
			}
			Instances = instances;
		}

		public System.Collections.Generic.IEnumerable<LicensedTypes> Instances { get; private set; }
	}
}
