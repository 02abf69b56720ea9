/*
 * Result type for JPEG images; it only carries a data array and a length, both set from inside the
 * assembly.
 */
namespace IronPdf.Extensions {
	internal class JpegDecodedImage : ggagog {
		private byte[] data;
		private int length;

		public byte[] Data {
			get => data;
			internal set => data = value;
		}

		public int Length {
			get => length;
			internal set => length = value;
		}
	}
}
