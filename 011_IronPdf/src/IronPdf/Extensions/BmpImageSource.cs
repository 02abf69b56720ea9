/*
 * Keeps raw BMP bytes with a separate length and header offsets, and Decode fills a BmpImageData
 * by picking one of two routines, lglsdz or lglsdy, from a format value.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class BmpImageSource : curbqf
	{
		private readonly byte[] data;
		/// <summary>
		/// Stored apart from data.Length, and the constructor does not check the two against each
		/// other.
		/// </summary>
		private readonly int length;
		internal int PaletteOffset;
		internal bool IsTopDown;
		internal int PixelDataOffset;
		public BmpImageSource(byte[] data, int length)
		{
			this.data = data;
			this.length = length;
		}

		internal void Decode(BmpImageData imageData)
		{
			curbqe.ydpbxw format = nghxaq.sotvnr.xrvnrx;
			// The format minus a base value selects one of five cases, each of which writes into
			// imageData and returns; any other result throws NotSupportedException.
			switch ((int) format - curcik.emplcv(14))
			{
				case 4:
				lglsdz(curcik.emplcv(4), curcik.emplcv(5), curcik.emplcv(1) != 0, imageData);
				return;

				case 3:
				lglsdz(curcik.emplcv(14), curcik.emplcv(5), curcik.emplcv(0) != 0, imageData);
				return;

				case 2:
				lglsdy(curcik.emplcv(5), imageData);
				return;

				case 1:
				lglsdy(curcik.emplcv(14), imageData);
				return;

				case 0:
				lglsdy(curcik.emplcv(1), imageData);
				return;

				default:
				throw new System.NotSupportedException();
			}
		}

		public byte[] Data
		{
			get
			{
				return data;
			}
		}

		public int Length
		{
			get
			{
				return length;
			}
		}
	}
}
