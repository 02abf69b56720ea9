/*
 * Holds the CustomCurve identifier; the private constructor prevents instances.
 */
namespace IronPdf.Extensions
{
	internal sealed class NamedCurveOids
	{
		private NamedCurveOids()
		{
		}

		public static readonly oqlezv CustomCurve = new oqlezv(oqlkwk.mkhgyn(229899));
	}
}
