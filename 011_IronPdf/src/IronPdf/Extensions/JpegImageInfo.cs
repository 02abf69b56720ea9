/*
 * Holds a JPEG's data array and length, fixed at construction; JpegImageSource reads both of them.
 */
namespace IronPdf.Extensions {
	internal class JpegImageInfo : ggagof {
		private readonly byte[] data;
		private readonly int length;

		public JpegImageInfo(byte[] data, int length) {
			this.data = data;
			this.length = length;
		}

		public byte[] Data {
			get => data;
		}

		public int Length {
			get => length;
		}
	}
}
