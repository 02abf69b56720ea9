/*
 * Holds one JPEG quantization table's values in a fixed-size short array, plus a SentTable flag
 * that callers set and read.
 */
namespace IronPdf.Extensions
{
	internal sealed class JpegQuantTable
	{
		private bool sentTable;

		internal readonly short[] quantValues = new short[xmuzqi.dmgoao(43)];

		internal JpegQuantTable()
		{
		}

		public bool SentTable
		{
			get
			{
				return sentTable;
			}
			set
			{
				sentTable = value;
			}
		}
	}
}
