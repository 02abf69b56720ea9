/*
 * Holds the raw image bytes, plus the palette offset, pixel offset and row-order flag that the
 * header reader sets, and turns them into a tomnve result. infiom maps the frame's format to a bit
 * depth. It then calls DecodePaletted for paletted formats or infiol for the rest. DecodePaletted
 * checks the bounds, builds the palette and the transparent index range, writes bottom-up rows in
 * top-down order, can compress one-bit data, and stores its outputs in the result.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class tomnvf : tomnsc
    {
        public byte[] moygsi
		{
			get
			{
				return this.data;
			}
		}

		public int moygsj
		{
			get
			{
				return this.length;
			}
		}

		private readonly byte[] data;

		private readonly int length;

		/// <summary>
		/// Palette start, equal to the header position plus the header size.
		/// </summary>
		internal int jstjml;

		/// <summary>
		/// True when rows are stored top-down, from a negative header height.
		/// </summary>
		internal bool jstjmm;

		internal int jstjmn;

		public tomnvf(byte[] data, int length)
		{
			this.data = data;
			this.length = length;
		}

		private void DecodePaletted(int bitsPerPixel, tomnve result)
		{
			int firstTransparent = -1;
			int lastTransparent = -1;
			bool transparencyNotContiguous = false;
			int paletteOffset = ((tomnvf)this.ygirvy.jeorkt).jstjml;
			int pixelOffset = ((tomnvf)this.ygirvy.jeorkt).jstjmn;
			uint paletteCount = this.ygirvy.rgffou.ymbcyb;
			int width = (int)this.ygirvy.rgffou.ymbcyk;
			int height = (int)this.ygirvy.rgffou.ymbcyc;
			// rowLength is the bytes used per source row. rowStride is the distance between rows,
			// with the same rounding that realigns sourceIndex at the end of each row.
			long rowLength = ((long)width * bitsPerPixel + tomokh.bfpxhg(35)) / tomokh.bfpxhg(8);
			long rowStride = tomokh.bfpxhg(2) * ((rowLength + tomokh.bfpxhg(7)) / tomokh.bfpxhg(2));
			// Rejects negative values, and any palette or last row that would read past the data
			// length, so the loops below stay in range; an empty image skips the row check.
			if (width < 0 || height < 0 || paletteOffset < 0 || pixelOffset < 0
				|| (long)paletteOffset + (long)tomokh.bfpxhg(2) * paletteCount > this.moygsj
				|| (height > 0 && (long)pixelOffset + rowStride * (height - 1) + rowLength > this.moygsj))
			{
				throw new InvalidDataException();
			}
			tomnoj mask = new tomnoj(width, height);

			bool grayscale = bitsPerPixel == tomokh.bfpxhg(8)
				&& ((int)paletteCount == tomokh.bfpxhg(19) || (int)paletteCount == 0);
			int polarity = 0;
			byte[] palette = new byte[tomokh.bfpxhg(7) * (int)paletteCount];
			for (int index = 0; index < paletteCount; index++)
			{
				int entry = paletteOffset + tomokh.bfpxhg(2) * index;
				palette[tomokh.bfpxhg(7) * index] = this.moygsi[entry + tomokh.bfpxhg(6)];
				palette[tomokh.bfpxhg(7) * index + 1] = this.moygsi[entry + 1];
				palette[tomokh.bfpxhg(7) * index + tomokh.bfpxhg(6)] = this.moygsi[entry];
				if (grayscale)
				{
					grayscale = palette[tomokh.bfpxhg(7) * index] == palette[tomokh.bfpxhg(7) * index + 1]
						&& palette[tomokh.bfpxhg(7) * index] == palette[tomokh.bfpxhg(7) * index + tomokh.bfpxhg(6)];
				}
				// An entry whose byte at this offset is below the threshold is transparent. The
				// first and last markers track only the first run: for transparent entries 2, 3
				// and 5 the run is 2..3, and entry 5 only sets transparencyNotContiguous.
				if (this.moygsi[entry + tomokh.bfpxhg(7)] < tomokh.bfpxhg(41))
				{
					if (firstTransparent == -1)
					{
						firstTransparent = index;
					}
					if (lastTransparent == -1 || lastTransparent == index - 1)
					{
						lastTransparent = index;
					}
					if (lastTransparent != index)
					{
						transparencyNotContiguous = true;
					}
				}
			}

			// For one-bit images polarity is 1 with no palette, 1 or -1 when the two entries match
			// one fixed pattern or its reverse, and 0 otherwise.
			if (bitsPerPixel == 1)
			{
				if (paletteCount == 0)
				{
					polarity = 1;
				}
				if ((int)paletteCount == tomokh.bfpxhg(6))
				{
					if (palette[0] == 0 && palette[1] == 0 && palette[tomokh.bfpxhg(6)] == 0
						&& palette[tomokh.bfpxhg(7)] == tomokh.bfpxhg(28) && palette[tomokh.bfpxhg(2)] == tomokh.bfpxhg(28) && palette[tomokh.bfpxhg(29)] == tomokh.bfpxhg(28))
					{
						polarity = 1;
					}
					if (palette[tomokh.bfpxhg(29)] == 0 && palette[tomokh.bfpxhg(2)] == 0 && palette[tomokh.bfpxhg(7)] == 0
						&& palette[tomokh.bfpxhg(6)] == tomokh.bfpxhg(28) && palette[1] == tomokh.bfpxhg(28) && palette[0] == tomokh.bfpxhg(28))
					{
						polarity = -1;
					}
				}
			}

			byte[] pixels = new byte[(width * bitsPerPixel + tomokh.bfpxhg(35)) / tomokh.bfpxhg(8) * height];
			byte[] compressed = null;
			int compressedFlag = 0;
			// Compression is tried only when the options flag is set. A size of zero or less from
			// tomnoi.xdacxf leaves compressed null and the flag at 0.
			if (bitsPerPixel == 1 && result.dxhwrf.movjts.rfqjsv)
			{
				byte[] buffer = new byte[pixels.Length];
				int size = tomnoi.xdacxf(ref buffer, this.moygsi, (uint)pixelOffset, (uint)width, (uint)height);
				if (size > 0)
				{
					Array.Resize<byte>(ref buffer, size);
					compressed = buffer;
					compressedFlag = -1;
				}
			}

			int sourceIndex = 0;
			if (bitsPerPixel == tomokh.bfpxhg(8) || bitsPerPixel == tomokh.bfpxhg(2) || bitsPerPixel == 1)
			{
				int rowBytes = (width * bitsPerPixel + tomokh.bfpxhg(35)) / tomokh.bfpxhg(8);
				for (int row = 0; row < height; row++)
				{
					// Source rows are read in order. For bottom-up data the pixel row is mirrored
					// (row 0 of a 10-row image goes to output row 9), while the mask row uses the
					// opposite mapping.
					mask.iejupa(((tomnvf)this.ygirvy.jeorkt).jstjmm ? height - 1 - row : row);
					int target = (((tomnvf)this.ygirvy.jeorkt).jstjmm ? row : height - 1 - row) * rowBytes;
					for (int column = 0; column < rowBytes; column++)
					{
						// For a grayscale palette, each index byte is replaced by the first byte
						// of its palette entry; otherwise the raw index byte is copied.
						if (grayscale && (int)paletteCount != 0)
						{
							pixels[target] = palette[tomokh.bfpxhg(7) * this.moygsi[pixelOffset + sourceIndex]];
						}
						else
						{
							pixels[target] = this.moygsi[pixelOffset + sourceIndex];
						}
						// Mask entries are pushed one per byte, two per byte, or one per bit,
						// depending on the depth. Each is true when its index lies in the first
						// transparent run.
						if (firstTransparent != -1)
						{
							int value = this.moygsi[pixelOffset + sourceIndex];
							if (bitsPerPixel == tomokh.bfpxhg(8))
							{
								mask.iejuoy(value >= firstTransparent && value <= lastTransparent);
							}
							else if (bitsPerPixel == tomokh.bfpxhg(2))
							{
								int high = (value & tomokh.bfpxhg(2311)) / tomokh.bfpxhg(37);
								int low = value & tomokh.bfpxhg(44);
								mask.iejuoy(high >= firstTransparent && high <= lastTransparent);
								mask.iejuoy(low >= firstTransparent && low <= lastTransparent);
							}
							else if (bitsPerPixel == 1)
							{
								for (int bit = 1; bit <= tomokh.bfpxhg(8); bit++)
								{
									int index = (value & tomokh.bfpxhg(41)) / tomokh.bfpxhg(41);
									mask.iejuoy(index >= firstTransparent && index <= lastTransparent);
									value *= tomokh.bfpxhg(6);
								}
							}
						}
						sourceIndex++;
						target++;
					}
					sourceIndex = tomokh.bfpxhg(2) * ((sourceIndex + tomokh.bfpxhg(7)) / tomokh.bfpxhg(2));
				}
			}
			else
			{
				throw new NotSupportedException(tomokk.bfpxhq("", 62767));
			}

			result.yxoggk = pixels;
			result.yxoggm = pixels.Length;
			if (compressed != null)
			{
				result.yxoggl = compressed;
				result.yxoggn = compressed.Length;
			}
			result.dxhwrh = grayscale;
			result.dxhwri = compressedFlag;
			result.dxhwrg = polarity;
			result.yxoggo = palette;
			result.yxoggp = palette.Length;
			result.dxhwrj = transparencyNotContiguous;
			// The mask is stored only when some palette entry is transparent.
			if (firstTransparent != -1)
			{
				result.yxoggi = mask.rixijg;
				result.yxoggj = mask.rixijg.Length;
			}
		}

		internal void infiom(tomnve atkn)
		{
			int num = (int)this.ygirvy.rgffou.ymbcyg;
			// The format value minus a fixed base picks the decoder: the first three cases are
			// paletted depths, the last two go to infiol, and any other format throws.
			switch (num - tomokh.bfpxhg(2))
			{
			case 0:
				this.DecodePaletted(1, atkn);
				return;
			case 1:
				this.DecodePaletted(tomokh.bfpxhg(2), atkn);
				return;
			case 2:
				this.DecodePaletted(tomokh.bfpxhg(8), atkn);
				return;
			case 3:
				this.infiol(tomokh.bfpxhg(2), tomokh.bfpxhg(8), false, atkn);
				return;
			case 4:
				this.infiol(tomokh.bfpxhg(7), tomokh.bfpxhg(8), true, atkn);
				return;
			}
			throw new NotSupportedException();
		}
    }
}
