/*
 * Holds what tomnvf.DecodePaletted produces: pixel bytes, an optional compressed copy, a palette,
 * an optional transparency mask, and colour data. Each array is paired with its own length field.
 * Flags record polarity, grayscale, compression and non-contiguous transparency.
 */
namespace IronPdf.Extensions
{
	internal sealed class tomnve : tomnsd
	{
		private byte[] colorData;

		private int colorDataLength;

		private byte[] maskData;

		private int maskDataLength;

		private byte[] pixelData;

		private byte[] compressedData;

		private int pixelDataLength;

		private int compressedDataLength;

		private byte[] paletteData;

		private int paletteDataLength;

		/// <summary>
		/// Options set at construction. DecodePaletted reads a flag from them to decide whether to
		/// try compressing one-bit pixels.
		/// </summary>
		internal readonly tomnjg dxhwrf;

		/// <summary>
		/// Polarity: 1 or -1 for the two recognised one-bit palettes, 1 for an empty one-bit
		/// palette, otherwise 0.
		/// </summary>
		public int dxhwrg;

		public bool dxhwrh;

		/// <summary>
		/// Set to -1 when a compressed copy was produced, otherwise 0.
		/// </summary>
		public int dxhwri;

		/// <summary>
		/// True when the transparent palette entries do not form one run; the mask covers only the
		/// first run.
		/// </summary>
		public bool dxhwrj;

		public byte[] yxoggg
		{
			get
			{
				return this.colorData;
			}
			internal set
			{
				this.colorData = value;
			}
		}

		public int yxoggh
		{
			get
			{
				return this.colorDataLength;
			}
			internal set
			{
				this.colorDataLength = value;
			}
		}

		public byte[] yxoggi
		{
			get
			{
				return this.maskData;
			}
			internal set
			{
				this.maskData = value;
			}
		}

		public int yxoggj
		{
			get
			{
				return this.maskDataLength;
			}
			internal set
			{
				this.maskDataLength = value;
			}
		}

		public byte[] yxoggk
		{
			get
			{
				return this.pixelData;
			}
			internal set
			{
				this.pixelData = value;
			}
		}

		public byte[] yxoggl
		{
			get
			{
				return this.compressedData;
			}
			internal set
			{
				this.compressedData = value;
			}
		}

		public int yxoggm
		{
			get
			{
				return this.pixelDataLength;
			}
			internal set
			{
				this.pixelDataLength = value;
			}
		}

		public int yxoggn
		{
			get
			{
				return this.compressedDataLength;
			}
			internal set
			{
				this.compressedDataLength = value;
			}
		}

		public byte[] yxoggo
		{
			get
			{
				return this.paletteData;
			}
			set
			{
				this.paletteData = value;
			}
		}

		public int yxoggp
		{
			get
			{
				return this.paletteDataLength;
			}
			set
			{
				this.paletteDataLength = value;
			}
		}

		private tomnve()
		{
		}

		internal tomnve(tomnjg atke)
		{
			this.dxhwrf = atke;
		}
	}
}
