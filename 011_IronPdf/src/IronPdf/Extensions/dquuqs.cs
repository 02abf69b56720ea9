/*
 * Presents one dquumk item read-only: the numbers from its external ID, the ID itself, and a type
 * label. The two checked types get fixed labels, with the first check that matches winning, and
 * any other type is labelled with its runtime class name.
 */
namespace IronPdf.Extensions
{
	internal sealed class dquuqs
	{
		private readonly dquumk item;

		public int ynftxo => item.obqiqy.nmdrhk;

		public dquuml ynftxp => item.obqiqy;

		public int ynftxq => item.obqiqy.nmdrhm;

		public string ynftxr
		{
			get
			{
				if (item is dquuln)
				{
					return dquyji.rdaihe(590539);
				}
				if (item is dquulu)
				{
					return dquyji.rdaihe(590541);
				}
				return item.GetType().Name;
			}
		}

		internal dquuqs(dquumk item)
		{
			this.item = item;
		}
	}
}
