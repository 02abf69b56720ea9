/*
 * Fills a new byte array of the requested length from one shared static curbjj through qklhfd.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class curbje
	{
		private curbje()
		{
		}

		public static byte[] lyapph(int length)
		{
			byte[] array = new byte[length];
			curbje.randomSource.qklhfd(array);
			return array;
		}

		private static readonly curbjj randomSource;
	}
}
