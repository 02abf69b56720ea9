/*
 * Holds what BMP decoding produces: byte arrays for the main data, mask, pixels, encoded bytes and
 * palette, each paired with its own length field, plus flags for polarity, grayscale, encoding
 * kind and scattered transparency. BmpImageSource.Decode fills an instance that BmpImage.yxolkz
 * creates with its options. The setters store values as given and never compare a length with its
 * array's size.
 */
namespace IronPdf.Extensions
{
	internal sealed class BmpImageData : curbqg
	{
		private byte[] data;
		private int dataLength;
		private byte[] maskData;
		private int maskDataLength;
		private byte[] pixelData;
		private byte[] encodedData;
		private int pixelDataLength;
		private int encodedDataLength;
		private byte[] palette;
		private int paletteLength;
		/// <summary>
		/// Set once by the options constructor and never reassigned.
		/// </summary>
		internal readonly curbhj Options;
		public int MonochromePolarity;
		public bool IsGrayscale;
		public int EncodedDataKind;
		public bool HasScatteredTransparency;
		/// <summary>
		/// Private, so any code outside this class must create instances through the options
		/// constructor.
		/// </summary>
		private BmpImageData()
		{
		}

		internal BmpImageData(curbhj options)
		{
			Options = options;
		}

		public byte[] Data
		{
			get
			{
				return data;
			}

			internal set
			{
				data = value;
			}
		}

		public int DataLength
		{
			get
			{
				return dataLength;
			}

			internal set
			{
				dataLength = value;
			}
		}

		public byte[] MaskData
		{
			get
			{
				return maskData;
			}

			internal set
			{
				maskData = value;
			}
		}

		public int MaskDataLength
		{
			get
			{
				return maskDataLength;
			}

			internal set
			{
				maskDataLength = value;
			}
		}

		public byte[] PixelData
		{
			get
			{
				return pixelData;
			}

			internal set
			{
				pixelData = value;
			}
		}

		public byte[] EncodedData
		{
			get
			{
				return encodedData;
			}

			internal set
			{
				encodedData = value;
			}
		}

		public int PixelDataLength
		{
			get
			{
				return pixelDataLength;
			}

			internal set
			{
				pixelDataLength = value;
			}
		}

		public int EncodedDataLength
		{
			get
			{
				return encodedDataLength;
			}

			internal set
			{
				encodedDataLength = value;
			}
		}

		public byte[] Palette
		{
			get
			{
				return palette;
			}

			set
			{
				palette = value;
			}
		}

		public int PaletteLength
		{
			get
			{
				return paletteLength;
			}

			// Nothing keeps PaletteLength consistent with Palette.Length, so code that sets one
			// must set the other.
			set
			{
				paletteLength = value;
			}
		}
	}
}
