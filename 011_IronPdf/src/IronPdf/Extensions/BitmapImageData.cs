/*
 * Carries the result of one bitmap decode, filled when BitmapImageSource.Decode receives it. It
 * holds image, compressed, alpha and mask buffers and a palette, each with its own length field,
 * plus format flags.
 */
namespace IronPdf.Extensions {
	internal class BitmapImageData : ubeoyo {
		internal BitmapImageData(ubeopr options) {
			this.Options = options;
		}
		/// <summary>
		/// Leaves Options null, and only this class can call it.
		/// </summary>
		private BitmapImageData() {}

		/// <summary>
		/// Each array and its length are separate fields with nothing linking them, so a length
		/// need not match the array size.
		/// </summary>
		private byte[] alphaData;
		public byte[] AlphaData {
			get {
				return alphaData;
			}
			internal set {
				alphaData = value;
			}
		}
		private int alphaDataLength;
		public int AlphaDataLength {
			get {
				return alphaDataLength;
			}
			internal set {
				alphaDataLength = value;
			}
		}
		private byte[] maskData;
		public byte[] MaskData {
			get {
				return maskData;
			}
			internal set {
				maskData = value;
			}
		}
		private int maskDataLength;
		public int MaskDataLength {
			get {
				return maskDataLength;
			}
			internal set {
				maskDataLength = value;
			}
		}
		private byte[] imageData;
		public byte[] ImageData {
			get {
				return imageData;
			}
			internal set {
				imageData = value;
			}
		}
		private byte[] compressedData;
		public byte[] CompressedData {
			get {
				return compressedData;
			}
			internal set {
				compressedData = value;
			}
		}
		private int imageDataLength;
		public int ImageDataLength {
			get {
				return imageDataLength;
			}
			internal set {
				imageDataLength = value;
			}
		}
		private int compressedDataLength;
		public int CompressedDataLength {
			get {
				return compressedDataLength;
			}
			internal set {
				compressedDataLength = value;
			}
		}
		private byte[] palette;
		public byte[] Palette {
			get {
				return palette;
			}
			// Unlike the other buffers, the palette and its length have public setters.
			set {
				palette = value;
			}
		}
		private int paletteLength;
		public int PaletteLength {
			get {
				return paletteLength;
			}
			set {
				paletteLength = value;
			}
		}
		/// <summary>
		/// This field is readonly, so it is set only by the internal constructor.
		/// </summary>
		internal readonly ubeopr Options;
		/// <summary>
		/// These public fields have no range checks here.
		/// </summary>
		public int DecodeDirection;
		public bool IsGrayscale;
		public int CompressionMarker;
		public bool HasScatteredTransparency;
	}
}
