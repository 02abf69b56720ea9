/*
 * A nested struct exposes uccygd directly and, through rvdtya, the difference uccyft minus uccyge.
 */
namespace IronPdf.Extensions
{
	internal partial class ofowvu : ofowvq, ofowub, ofowuc
	{
		private partial struct wfwqtj
		{
			internal int rvdtxz
			{
				get
				{
					return this.uccygd;
				}
			}

			internal int rvdtya
			{
				get
				{
					return this.uccyft - this.uccyge;
				}
			}
		}
	}
}
