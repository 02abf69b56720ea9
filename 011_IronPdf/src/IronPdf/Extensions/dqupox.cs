/*
 * A dqupoy with reason LicenseCompatibility that also carries a non-null sequence of dqupsb items.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class dqupox : dqupoy
	{
		private IEnumerable<dqupsb> items;

		public IEnumerable<dqupsb> efyohp => items;

		public dqupox(IEnumerable<dqupsb> source)
			: base(dqupsa.LicenseCompatibility)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(96383), dquyjj.rdaihh(1184)));
			}
			items = source;
		}
	}
}
