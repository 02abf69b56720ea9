/*
 * Adapts the framework `LicenseProvider` contract to the `esyptd` interface. The framework
 * overload wraps its context in `esypub` and delegates to the abstract overload. A result that is
 * not already a `License` is wrapped in `esypqr`.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal abstract class esypqw : LicenseProvider, esyptd
	{

		public abstract esypsv GetLicense(esyptb context, Type type, object instance);

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (context == null)
			{
				// A null context yields no license, without calling the abstract overload.
				return null;
			}
			try
			{
				esypub licenseContext = new esypub(context);
				licenseContext.xsegud = esyptv.rjsewu.vnsfmw;
				esypsv license = GetLicense((esyptb)licenseContext, type, instance);
				if (license != null)
				{
					if ((object)license is License)
					{
						return (License)(object)license;
					}
					return new esypqr(license);
				}
			}
			catch (Exception ex)
			{
				if (allowExceptions)
				{
					// Any failure is rethrown as a `LicenseException` only when the caller allows
					// exceptions. Otherwise it returns null.
					throw new LicenseException(type, instance, ex.Message, ex);
				}
			}
			return null;
		}

		protected esypqw()
		{
		}
	}
}
