/*
 * Holds raw bitmap bytes and decodes them into a BitmapImageData, choosing one of the ebagju
 * overloads from a format value. Unsupported formats throw NotImplementedException.
 */
namespace IronPdf.Extensions {
	internal partial class BitmapImageSource: ubeoyn{
		public BitmapImageSource(byte[] data, int length) {
			// Keeps the caller's array reference without copying it, and the length is not checked
			// against the array.
			this.data = data;
			this.length = length;
		}

		internal int PaletteOffset;
		internal bool Flag;
		internal int PixelOffset;
		public byte[] Data {
			get {
				return data;
			}
		}

		private readonly byte[] data;
		public int DataLength {
			get {
				return length;
			}
		}

		private readonly int length;

		internal void Decode(BitmapImageData result) {
			ubeoym.vtfpwx format = aklrah.ygirwi.rqdwnl;
			// Subtracting the constant maps each supported format onto cases 0 to 4, and any other
			// result reaches the default case.
			switch ((int)format - ubepde.sqfaer(3)) {
				case 4:
				ebagju(ubepde.sqfaer(6), ubepde.sqfaer(7), ubepde.sqfaer(1) != 0, result);
				break;
				case 3:
				ebagju(ubepde.sqfaer(3), ubepde.sqfaer(7), ubepde.sqfaer(0) != 0, result);
				break;
				case 2:
				ebagju(ubepde.sqfaer(7), result);
				break;
				case 1:
				ebagju(ubepde.sqfaer(3), result);
				break;
				case 0:
				ebagju(ubepde.sqfaer(1), result);
				break;
				default:
				throw new System.NotImplementedException();
			}
		}
	}
}
