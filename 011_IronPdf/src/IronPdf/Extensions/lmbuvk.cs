/*
 * Decodes raw pixel data held in a byte buffer into an lmbuvj image object. Palette and pixel
 * regions are range-checked against the buffer before any byte is read. iroffd chooses a decoder
 * from the format code in qgyvwd.hncfsw. DecodeIndexed expands palette-indexed rows and builds a
 * transparency mask from palette entries. DecodeTrueColor reorders the channels of direct-color
 * rows and captures an alpha plane. Both decoders write rows in reverse order, skip per-row
 * padding with the same stride rule CheckRows uses, and store their buffers and flags on the
 * image.
 */
using System;
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
	internal class lmbuvk : lmbusd
	{
		/// <summary>
		/// Raw source bytes, exposed through ocqueu. Reads are bounded by the smaller of this
		/// array's length and dataLength.
		/// </summary>
		private readonly byte[] data;

		private readonly int dataLength;

		/// <summary>
		/// Used as the palette start offset when this instance is reached through qgyvwd.hdvxeg.
		/// </summary>
		internal int jndexo;

		internal bool jndexp;

		/// <summary>
		/// Pixel data start offset. DecodeTrueColor reads its own value, while DecodeIndexed reads
		/// the one on qgyvwd.hdvxeg.
		/// </summary>
		internal int jndexq;

		public lmbuvk(byte[] data, int dataLength)
		{
			this.data = data;
			this.dataLength = dataLength;
		}

		/// <summary>
		/// Works in long so that offset plus length cannot wrap around before the comparison.
		/// Negative or out-of-bounds spans throw InvalidDataException rather than letting a later
		/// index fail.
		/// </summary>
		private void CheckRange(long offset, long length)
		{
			if (offset < 0 || length < 0 || offset + length > Math.Min((long)dataLength, (long)data.Length))
			{
				throw new InvalidDataException();
			}
		}

		/// <summary>
		/// The stride is rowLength rounded up to the padding multiple. Only the last row is checked
		/// at rowLength, because its trailing padding need not be present. A height of zero or less
		/// checks nothing.
		/// </summary>
		private void CheckRows(long offset, long rowLength, int height)
		{
			if (height > 0)
			{
				long stride = lmbyhb.ykscjw(8) * ((rowLength + lmbyhb.ykscjw(18)) / lmbyhb.ykscjw(8));
				CheckRange(offset, stride * (height - 1) + rowLength);
			}
		}

		private void DecodeIndexed(int bitsPerPixel, lmbuvj image)
		{
			int firstTransparent = -1;
			int lastTransparent = -1;
			bool transparencyHasGaps = lmbyhb.ykscjw(0) != 0;
			// Both offsets come from the object in qgyvwd.hdvxeg, cast to this class, not from
			// this instance's own fields.
			int paletteOffset = ((lmbuvk)(object)qgyvwd.hdvxeg).jndexo;
			int pixelOffset = ((lmbuvk)(object)qgyvwd.hdvxeg).jndexq;
			uint colorCount = qgyvwd.hncfsw.ioehal;
			int width = (int)qgyvwd.hncfsw.ioehau;
			int height = (int)qgyvwd.hncfsw.ioeham;
			if (width < 0 || height < 0)
			{
				throw new InvalidDataException();
			}
			// The palette and pixel spans are validated up front, so the loops below can index
			// ocqueu without further checks.
			CheckRange(paletteOffset, (long)lmbyhb.ykscjw(8) * colorCount);
			CheckRows(pixelOffset, ((long)width * bitsPerPixel + lmbyhb.ykscjw(31)) / lmbyhb.ykscjw(2), height);
			lmbuoe mask = new lmbuoe(width, height);
			// isGray is only a starting guess for this depth and palette size. The palette loop
			// clears it as soon as any entry has unequal components.
			bool isGray = bitsPerPixel == lmbyhb.ykscjw(2) && ((int)colorCount == lmbyhb.ykscjw(15) || (int)colorCount == lmbyhb.ykscjw(0));
			int bilevelMode = lmbyhb.ykscjw(0);
			byte[] palette = new byte[lmbyhb.ykscjw(18) * (int)colorCount];
			for (int index = lmbyhb.ykscjw(0); index < colorCount; index += lmbyhb.ykscjw(1))
			{
				int entry = paletteOffset + lmbyhb.ykscjw(8) * index;
				int target = lmbyhb.ykscjw(18) * index;
				// Each entry is written with its first and third source bytes swapped and the
				// middle byte kept in place.
				palette[target] = ocqueu[entry + lmbyhb.ykscjw(7)];
				palette[target + lmbyhb.ykscjw(1)] = ocqueu[entry + lmbyhb.ykscjw(1)];
				palette[target + lmbyhb.ykscjw(7)] = ocqueu[entry];
				if (isGray)
				{
					isGray = palette[target] == palette[target + lmbyhb.ykscjw(1)] && palette[target] == palette[target + lmbyhb.ykscjw(7)];
				}
				// Entries whose fourth byte is below the threshold count as transparent.
				// lastTransparent advances only while transparent entries are consecutive. Any
				// later, separate transparent entry sets transparencyHasGaps, so the mask covers
				// only the first run. For example, transparent entries 2, 3 and 5 give first 2 and
				// last 3, and entry 5 sets the gaps flag.
				if (ocqueu[entry + lmbyhb.ykscjw(18)] < lmbyhb.ykscjw(65))
				{
					if (firstTransparent == -1)
					{
						firstTransparent = index;
					}
					if (lastTransparent == -1 || lastTransparent == index - lmbyhb.ykscjw(1))
					{
						lastTransparent = index;
					}
					if (lastTransparent != index)
					{
						transparencyHasGaps = lmbyhb.ykscjw(1) != 0;
					}
				}
			}
			// bilevelMode is set only at this depth. It is 1 for an empty palette or for a
			// two-entry palette matching the first pattern, and -1 for the mirrored pattern.
			if (bitsPerPixel == lmbyhb.ykscjw(1))
			{
				if (colorCount == 0)
				{
					bilevelMode = lmbyhb.ykscjw(1);
				}
				if ((int)colorCount == lmbyhb.ykscjw(7))
				{
					if (palette[lmbyhb.ykscjw(0)] == 0 && palette[lmbyhb.ykscjw(1)] == 0 && palette[lmbyhb.ykscjw(7)] == 0 && palette[lmbyhb.ykscjw(18)] == lmbyhb.ykscjw(25) && palette[lmbyhb.ykscjw(8)] == lmbyhb.ykscjw(25) && palette[lmbyhb.ykscjw(32)] == lmbyhb.ykscjw(25))
					{
						bilevelMode = lmbyhb.ykscjw(1);
					}
					if (palette[lmbyhb.ykscjw(32)] == 0 && palette[lmbyhb.ykscjw(8)] == 0 && palette[lmbyhb.ykscjw(18)] == 0 && palette[lmbyhb.ykscjw(7)] == lmbyhb.ykscjw(25) && palette[lmbyhb.ykscjw(1)] == lmbyhb.ykscjw(25) && palette[lmbyhb.ykscjw(0)] == lmbyhb.ykscjw(25))
					{
						bilevelMode = -1;
					}
				}
			}
			int rowBytes = (width * bitsPerPixel + lmbyhb.ykscjw(31)) / lmbyhb.ykscjw(2);
			byte[] pixels = new byte[rowBytes * height];
			byte[] compressed = null;
			int compression = lmbyhb.ykscjw(0);
			// The alternative encoding is tried only at this depth and when pgxirm is off. The
			// trimmed buffer is kept only if iuqafv reports a positive size, and compression then
			// becomes -1.
			if (bitsPerPixel == lmbyhb.ykscjw(1) && !image.dgmmfj.oftods.pgxirm)
			{
				byte[] buffer = new byte[pixels.Length];
				int size = lmbuod.iuqafv(ref buffer, ocqueu, (uint)pixelOffset, (uint)width, (uint)height);
				if (size > lmbyhb.ykscjw(0))
				{
					if (size == 0)
					{
						size = lmbyhb.ykscjw(296);
					}
					Array.Resize(ref buffer, size);
					compressed = buffer;
					compression = -1;
				}
			}
			int sourceIndex = lmbyhb.ykscjw(0);
			if (bitsPerPixel == lmbyhb.ykscjw(2) || bitsPerPixel == lmbyhb.ykscjw(8) || bitsPerPixel == lmbyhb.ykscjw(1))
			{
				for (int row = lmbyhb.ykscjw(0); row < height; row += lmbyhb.ykscjw(1))
				{
					mask.lnccku(row);
					// Output rows are filled in reverse, so source row 0 becomes the last row of
					// pixels.
					int targetIndex = (height - lmbyhb.ykscjw(1) - row) * rowBytes;
					for (int column = lmbyhb.ykscjw(0); column < rowBytes; column += lmbyhb.ykscjw(1))
					{
						byte value = ocqueu[pixelOffset + sourceIndex];
						// For gray palettes the stored byte is the palette's first component for
						// that index rather than the index itself.
						pixels[targetIndex] = isGray && (int)colorCount != lmbyhb.ykscjw(0) ? palette[lmbyhb.ykscjw(18) * value] : value;
						if (firstTransparent != -1)
						{
							int bits = value;
							if (bitsPerPixel == lmbyhb.ykscjw(2))
							{
								// At this depth each byte is one index. The branches below split a
								// byte into two halves or into single bits, and feed the mask one
								// flag per pixel.
								mask.lncckt(bits >= firstTransparent && bits <= lastTransparent);
							}
							else if (bitsPerPixel == lmbyhb.ykscjw(8))
							{
								int high = (bits & lmbyhb.ykscjw(264)) / lmbyhb.ykscjw(35);
								int low = bits & lmbyhb.ykscjw(46);
								mask.lncckt(high >= firstTransparent && high <= lastTransparent);
								mask.lncckt(low >= firstTransparent && low <= lastTransparent);
							}
							else if (bitsPerPixel == lmbyhb.ykscjw(1))
							{
								for (int bit = lmbyhb.ykscjw(1); bit <= lmbyhb.ykscjw(2); bit += lmbyhb.ykscjw(1))
								{
									int level = (bits & lmbyhb.ykscjw(65)) / lmbyhb.ykscjw(65);
									mask.lncckt(level >= firstTransparent && level <= lastTransparent);
									// Shifts the next bit into the tested position for the
									// following pass.
									bits *= lmbyhb.ykscjw(7);
								}
							}
						}
						sourceIndex += lmbyhb.ykscjw(1);
						targetIndex += lmbyhb.ykscjw(1);
					}
					// Rounds the source position up to the next stride boundary, matching the
					// stride in CheckRows, so that row padding is skipped.
					sourceIndex = lmbyhb.ykscjw(8) * ((sourceIndex + lmbyhb.ykscjw(18)) / lmbyhb.ykscjw(8));
				}
			}
			else
			{
				throw new NotImplementedException(lmbyha.ykscjw(403797));
			}
			image.wfpgwy = pixels;
			image.wfpgwy = pixels.Length;
			if (compressed != null)
			{
				image.wfpgwz = compressed;
				image.wfpgwz = compressed.Length;
			}
			image.dgmmfl = isGray;
			image.dgmmfm = compression;
			image.dgmmfk = bilevelMode;
			image.wfpgxa = palette;
			image.wfpgxa = palette.Length;
			image.dgmmfn = transparencyHasGaps;
			// The mask is published only when at least one palette entry was transparent.
			if (firstTransparent != -1)
			{
				image.wfpgwx = mask.njwumr;
				image.wfpgwx = mask.njwumr.Length;
			}
		}

		private void DecodeTrueColor(int bytesPerPixel, int bitsPerComponent, bool hasAlpha, lmbuvj image)
		{
			int width = (int)qgyvwd.hncfsw.ioehau;
			int height = (int)qgyvwd.hncfsw.ioeham;
			int colorBytes = bytesPerPixel;
			// Pixels of this size are treated as the three-byte color layout, so colorBytes
			// selects the same copy loop.
			if (bytesPerPixel == lmbyhb.ykscjw(8))
			{
				colorBytes = lmbyhb.ykscjw(18);
			}
			if (width < 0 || height < 0)
			{
				throw new InvalidDataException();
			}
			// With alpha, the source step per pixel is fixed at the larger size whatever
			// bytesPerPixel says. The row check and the loop below use the same step.
			CheckRows(jndexq, (long)width * (hasAlpha ? lmbyhb.ykscjw(8) : bytesPerPixel), height);
			byte[] colors = new byte[colorBytes * width * height];
			byte[] alpha = hasAlpha ? new byte[width * height] : null;
			lmbuoe mask = hasAlpha ? new lmbuoe(width, height) : null;
			int pixelOffset = jndexq;
			int sourceIndex = lmbyhb.ykscjw(0);
			if (colorBytes == lmbyhb.ykscjw(18))
			{
				for (int row = lmbyhb.ykscjw(0); row < height; row += lmbyhb.ykscjw(1))
				{
					int targetIndex = lmbyhb.ykscjw(18) * (height - lmbyhb.ykscjw(1) - row) * width;
					int alphaIndex = lmbyhb.ykscjw(0);
					if (hasAlpha)
					{
						mask.lnccku(row);
						alphaIndex = (height - lmbyhb.ykscjw(1) - row) * width;
					}
					for (int column = lmbyhb.ykscjw(0); column < width; column += lmbyhb.ykscjw(1))
					{
						// Color bytes are reversed in order, the same swap used for palette
						// entries, and rows are flipped as in DecodeIndexed.
						colors[targetIndex] = ocqueu[pixelOffset + sourceIndex + lmbyhb.ykscjw(7)];
						colors[targetIndex + lmbyhb.ykscjw(1)] = ocqueu[pixelOffset + sourceIndex + lmbyhb.ykscjw(1)];
						colors[targetIndex + lmbyhb.ykscjw(7)] = ocqueu[pixelOffset + sourceIndex];
						if (hasAlpha)
						{
							byte value = ocqueu[pixelOffset + sourceIndex + lmbyhb.ykscjw(18)];
							// Each alpha byte goes both to the mask and to the separate alpha
							// plane.
							mask.lncckt((int)value);
							alpha[alphaIndex] = value;
							alphaIndex += lmbyhb.ykscjw(1);
						}
						sourceIndex += hasAlpha ? lmbyhb.ykscjw(8) : bytesPerPixel;
						targetIndex += lmbyhb.ykscjw(18);
					}
					sourceIndex = lmbyhb.ykscjw(8) * ((sourceIndex + lmbyhb.ykscjw(18)) / lmbyhb.ykscjw(8));
				}
			}
			else if (bytesPerPixel == lmbyhb.ykscjw(1))
			{
				throw new NotImplementedException(lmbyha.ykscjw(403590));
			}
			image.wfpgwy = colors;
			image.wfpgwy = colors.Length;
			if (alpha != null)
			{
				image.wfpgww = alpha;
				image.wfpgww = alpha.Length;
			}
			if (mask != null)
			{
				image.wfpgwx = mask.njwumr;
				image.wfpgwx = mask.njwumr.Length;
			}
		}

		internal void iroffd(lmbuvj image)
		{
			// The format code is offset by a constant before matching. Cases 4 and 3 are direct
			// color with and without alpha, and cases 2 to 0 are indexed depths. Any other code
			// throws.
			switch ((int)qgyvwd.hncfsw.ioehaq - lmbyhb.ykscjw(8))
			{
			case 4:
				DecodeTrueColor(lmbyhb.ykscjw(18), lmbyhb.ykscjw(2), lmbyhb.ykscjw(1) != 0, image);
				break;
			case 3:
				DecodeTrueColor(lmbyhb.ykscjw(8), lmbyhb.ykscjw(2), lmbyhb.ykscjw(0) != 0, image);
				break;
			case 2:
				DecodeIndexed(lmbyhb.ykscjw(2), image);
				break;
			case 1:
				DecodeIndexed(lmbyhb.ykscjw(8), image);
				break;
			case 0:
				DecodeIndexed(lmbyhb.ykscjw(1), image);
				break;
			default:
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Returns the whole backing array, not a copy trimmed to DataLength. Callers rely on
		/// CheckRange for bounds.
		/// </summary>
		public byte[] ocqueu
		{
			get => data;
		}

		public int DataLength
		{
			get => dataLength;
		}
	}
}
