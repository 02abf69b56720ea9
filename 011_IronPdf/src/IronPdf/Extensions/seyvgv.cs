/*
 * Turns a raw image buffer into the pixel, palette, alpha and mask data that a seyvgu target
 * carries. gyacip reads the depth from the inherited abgawh header and sends indexed depths to
 * DecodeIndexedImage and direct-color depths to DecodeTrueColorImage. Both decoders read the bytes
 * exposed by ywbhdr, starting at ssnasq. They use width and height from abgawh, and ssnasp decides
 * whether source rows are written top-down or flipped. Callers must set ssnaso, ssnasq and ssnasp
 * before calling gyacip, because neither decoder assigns them.
 */
using nknvru;
using seyujm;
using seyvdr;
using seyvvv;
using seyvvw;
using seyvvz;
using System;

namespace IronPdf.Extensions
{
	internal sealed class seyvgv : seyvds
	{

		private readonly byte[] data;
		private readonly int dataStart;

		/// <summary>
		/// Offset into ywbhdr where palette entries begin, read only by DecodeIndexedImage.
		/// </summary>
		internal int ssnaso;
		/// <summary>
		/// Row-order flag: when set, source row r lands at output row r and mask row height-1-r;
		/// when clear, the two are swapped.
		/// </summary>
		internal bool ssnasp;
		/// <summary>
		/// Offset into ywbhdr where pixel rows begin, used by both decoders.
		/// </summary>
		internal int ssnasq;

		public seyvgv(byte[] buffer, int start)
		{
			data = buffer;
			dataStart = start;
		}

		/// <summary>
		/// Builds a packed palette from the source entries, then copies each pixel row into the
		/// target. Along the way it finds the contiguous run of palette indices marked transparent
		/// and flags the image as gray or bitonal. Any other bit depth throws.
		/// </summary>
		private void DecodeIndexedImage(int bitsPerPixel, seyvgu target)
		{
			int firstTransparent = -1;
			int lastTransparent = -1;
			bool hasTransparencyGap = seyvvw.vgnykc(0) != 0;
			int paletteOffset = ssnaso;
			int dataOffset = ssnasq;
			uint paletteSize = abgawh.tfvioo;
			int width = (int)abgawh.tfviox;
			int height = (int)abgawh.tfviop;
			seyuzz mask = new seyuzz(width, height);
			// Gray detection starts true only for one depth with a specific palette count. It is
			// then cleared as soon as any entry's components differ.
			bool isGray = bitsPerPixel == seyvvw.vgnykc(8) && ((int)paletteSize == seyvvw.vgnykc(19) || (int)paletteSize == seyvvw.vgnykc(0));
			int bitonalMode = seyvvw.vgnykc(0);
			byte[] palette = new byte[seyvvw.vgnykc(7) * (int)paletteSize];
			for (int i = seyvvw.vgnykc(0); i < paletteSize; i += seyvvw.vgnykc(1))
			{
				palette[seyvvw.vgnykc(7) * i] = ywbhdr[paletteOffset + seyvvw.vgnykc(2) * i + seyvvw.vgnykc(6)];
				palette[seyvvw.vgnykc(7) * i + seyvvw.vgnykc(1)] = ywbhdr[paletteOffset + seyvvw.vgnykc(2) * i + seyvvw.vgnykc(1)];
				palette[seyvvw.vgnykc(7) * i + seyvvw.vgnykc(6)] = ywbhdr[paletteOffset + seyvvw.vgnykc(2) * i];
				if (isGray)
				{
					isGray = (palette[seyvvw.vgnykc(7) * i] != palette[seyvvw.vgnykc(7) * i + seyvvw.vgnykc(1)] ? seyvvw.vgnykc(0) : (palette[seyvvw.vgnykc(7) * i] == palette[seyvvw.vgnykc(7) * i + seyvvw.vgnykc(6)] ? 1 : 0)) != 0;
				}
				// An entry whose extra byte falls below the threshold counts as transparent. The
				// code tracks the first such index and extends the last one only while the indices
				// stay consecutive.
				if (ywbhdr[paletteOffset + seyvvw.vgnykc(2) * i + seyvvw.vgnykc(7)] < seyvvw.vgnykc(41))
				{
					if (firstTransparent == -1)
					{
						firstTransparent = i;
					}
					// Example: transparent entries 3, 4, 5 give first=3 and last=5 with no gap.
					// Entries 3 and 7 leave last at 3, so at i=7 lastTransparent != i and the gap
					// flag is set.
					if (lastTransparent == -1 || lastTransparent == i - seyvvw.vgnykc(1))
					{
						lastTransparent = i;
					}
					if (lastTransparent != i)
					{
						hasTransparencyGap = seyvvw.vgnykc(1) != 0;
					}
				}
			}
			// For the lowest depth, an empty palette or one exact two-color layout sets
			// bitonalMode to 1. The reverse layout sets it to -1, so the target can tell which way
			// the colors are ordered.
			if (bitsPerPixel == seyvvw.vgnykc(1))
			{
				if (paletteSize == 0)
				{
					bitonalMode = seyvvw.vgnykc(1);
				}
				if ((int)paletteSize == seyvvw.vgnykc(6))
				{
					if (palette[seyvvw.vgnykc(0)] == 0 && palette[seyvvw.vgnykc(1)] == 0 && palette[seyvvw.vgnykc(6)] == 0 && palette[seyvvw.vgnykc(7)] == seyvvw.vgnykc(28) && palette[seyvvw.vgnykc(2)] == seyvvw.vgnykc(28) && palette[seyvvw.vgnykc(29)] == seyvvw.vgnykc(28))
					{
						bitonalMode = seyvvw.vgnykc(1);
					}
					if (palette[seyvvw.vgnykc(29)] == 0 && palette[seyvvw.vgnykc(2)] == 0 && palette[seyvvw.vgnykc(7)] == 0 && palette[seyvvw.vgnykc(6)] == seyvvw.vgnykc(28) && palette[seyvvw.vgnykc(1)] == seyvvw.vgnykc(28) && palette[seyvvw.vgnykc(0)] == seyvvw.vgnykc(28))
					{
						bitonalMode = -1;
					}
				}
			}
			// Row size rounds width*bits up to a whole-byte count, and pixels holds height such
			// rows.
			byte[] pixels = new byte[(width * bitsPerPixel + seyvvw.vgnykc(35)) / seyvvw.vgnykc(8) * height];
			byte[] compressed = null;
			int compression = seyvvw.vgnykc(0);
			// Optional compressed copy, made only for the lowest depth and only when the target's
			// option allows it. A positive returned length trims the buffer and marks compression
			// as -1.
			if (bitsPerPixel == seyvvw.vgnykc(1) && target.tajmhe.gmsivk.iqaduh)
			{
				byte[] buffer = new byte[pixels.Length];
				int compressedLength = seyuzy.dqbbde(ref buffer, ywbhdr, (uint)dataOffset, (uint)width, (uint)height);
				if (compressedLength > seyvvw.vgnykc(0))
				{
					if (compressedLength == 0)
					{
						compressedLength = seyvvw.vgnykc(283);
					}
					Array.Resize(ref buffer, compressedLength);
					compressed = buffer;
					compression = -1;
				}
			}
			int sourceIndex = seyvvw.vgnykc(0);
			if (bitsPerPixel == seyvvw.vgnykc(8) || bitsPerPixel == seyvvw.vgnykc(2) || bitsPerPixel == seyvvw.vgnykc(1))
			{
				int stride = (width * bitsPerPixel + seyvvw.vgnykc(35)) / seyvvw.vgnykc(8);
				for (int row = seyvvw.vgnykc(0); row < height; row += seyvvw.vgnykc(1))
				{
					mask.dmxtai(ssnasp ? height - seyvvw.vgnykc(1) - row : row);
					// Output rows are flipped unless ssnasp is set, while the mask gets the
					// opposite row order.
					int targetIndex = (ssnasp ? row : height - seyvvw.vgnykc(1) - row) * stride;
					for (int column = seyvvw.vgnykc(0); column < stride; column += seyvvw.vgnykc(1))
					{
						// Gray images store the palette's first component for each index instead
						// of the raw index byte, but only when the palette is non-empty.
						if (isGray && (int)paletteSize != seyvvw.vgnykc(0))
						{
							pixels[targetIndex] = palette[seyvvw.vgnykc(7) * ywbhdr[dataOffset + sourceIndex]];
						}
						else
						{
							pixels[targetIndex] = ywbhdr[dataOffset + sourceIndex];
						}
						if (firstTransparent != -1)
						{
							int value = ywbhdr[dataOffset + sourceIndex];
							if (bitsPerPixel == seyvvw.vgnykc(8))
							{
								// The mask bit is true exactly when firstTransparent <= value <=
								// lastTransparent, i.e. the index lies in the transparent run.
								mask.dmxtag((value < firstTransparent ? seyvvw.vgnykc(0) : ((value > lastTransparent ? 1 : 0) == seyvvw.vgnykc(0) ? 1 : 0)) != 0);
							}
							else if (bitsPerPixel == seyvvw.vgnykc(2))
							{
								// Each source byte here holds two indices, split by a
								// mask-and-divide and a low mask, and each index adds its own mask
								// bit.
								int high = (value & seyvvw.vgnykc(2616)) / seyvvw.vgnykc(37);
								int low = value & seyvvw.vgnykc(44);
								mask.dmxtag((high < firstTransparent ? seyvvw.vgnykc(0) : ((high > lastTransparent ? 1 : 0) == seyvvw.vgnykc(0) ? 1 : 0)) != 0);
								mask.dmxtag((low < firstTransparent ? seyvvw.vgnykc(0) : ((low > lastTransparent ? 1 : 0) == seyvvw.vgnykc(0) ? 1 : 0)) != 0);
							}
							else if (bitsPerPixel == seyvvw.vgnykc(1))
							{
								for (int bit = seyvvw.vgnykc(1); bit <= seyvvw.vgnykc(8); bit += seyvvw.vgnykc(1))
								{
									// Every pass tests value with the same mask and divisor. The
									// multiplication below changes value so the next pass reads a
									// different bit of the original byte.
									int bitValue = (value & seyvvw.vgnykc(41)) / seyvvw.vgnykc(41);
									mask.dmxtag((bitValue < firstTransparent ? seyvvw.vgnykc(0) : ((bitValue > lastTransparent ? 1 : 0) == seyvvw.vgnykc(0) ? 1 : 0)) != 0);
									value *= seyvvw.vgnykc(6);
								}
							}
						}
						sourceIndex += seyvvw.vgnykc(1);
						targetIndex += seyvvw.vgnykc(1);
					}
					// Recomputes sourceIndex as a multiple of the divisor constant, so the next
					// source row starts on that boundary instead of right after the last byte
					// read.
					sourceIndex = seyvvw.vgnykc(2) * ((sourceIndex + seyvvw.vgnykc(7)) / seyvvw.vgnykc(2));
				}
			}
			else
			{
				throw new NotImplementedException(seyvvz.vgnykm("", 62248));
			}
			target.vnueoy = pixels;
			target.vnuepa = pixels.Length;
			if (compressed != null)
			{
				target.vnueoz = compressed;
				target.vnuepb = compressed.Length;
			}
			target.tajmhg = isGray;
			target.tajmhh = compression;
			target.tajmhf = bitonalMode;
			target.vnuepc = palette;
			target.vnuepd = palette.Length;
			target.tajmhi = hasTransparencyGap;
			// The mask is exported only when some palette entry was transparent. Otherwise the
			// target's mask fields stay untouched.
			if (mask != null && firstTransparent != -1)
			{
				target.vnueow = mask.qhjalr;
				target.vnueox = mask.qhjalr.Length;
			}
		}

		/// <summary>
		/// Copies direct-color rows into pixels, reordering components per pixel and flipping rows
		/// unless ssnasp is set. When hasAlpha is set, each pixel's alpha byte goes both to a
		/// separate alpha plane and to the mask.
		/// </summary>
		private void DecodeTrueColorImage(int bytesPerPixel, int bitsPerComponent, bool hasAlpha, seyvgu target)
		{
			int width = (int)abgawh.tfviox;
			int height = (int)abgawh.tfviop;
			int components = bytesPerPixel;
			// A bytesPerPixel of vgnykc(2) is mapped to vgnykc(7) output components; the extra
			// source byte is either alpha or skipped.
			if (bytesPerPixel == seyvvw.vgnykc(2))
			{
				components = seyvvw.vgnykc(7);
			}
			byte[] pixels = new byte[components * width * height];
			bool hasTranslucency = seyvvw.vgnykc(0) != 0;
			bool hasPartialAlpha = seyvvw.vgnykc(0) != 0;
			byte[] alpha = hasAlpha ? new byte[width * height] : null;
			seyuzz mask = hasAlpha ? new seyuzz(width, height) : null;
			int dataOffset = ssnasq;
			int sourceIndex = seyvvw.vgnykc(0);
			if (components == seyvvw.vgnykc(7))
			{
				for (int row = seyvvw.vgnykc(0); row < height; row += seyvvw.vgnykc(1))
				{
					int pixelIndex = seyvvw.vgnykc(7) * (ssnasp ? row : height - seyvvw.vgnykc(1) - row) * width;
					int alphaIndex = seyvvw.vgnykc(0);
					if (hasAlpha)
					{
						mask.dmxtai(ssnasp ? height - seyvvw.vgnykc(1) - row : row);
						alphaIndex = (ssnasp ? row : height - seyvvw.vgnykc(1) - row) * width;
					}
					for (int column = seyvvw.vgnykc(0); column < width; column += seyvvw.vgnykc(1))
					{
						pixels[pixelIndex] = ywbhdr[dataOffset + sourceIndex + seyvvw.vgnykc(6)];
						pixels[pixelIndex + seyvvw.vgnykc(1)] = ywbhdr[dataOffset + sourceIndex + seyvvw.vgnykc(1)];
						pixels[pixelIndex + seyvvw.vgnykc(6)] = ywbhdr[dataOffset + sourceIndex];
						if (hasAlpha)
						{
							mask.dmxtah(ywbhdr[dataOffset + sourceIndex + seyvvw.vgnykc(7)]);
							alpha[alphaIndex] = ywbhdr[dataOffset + sourceIndex + seyvvw.vgnykc(7)];
							if (!hasTranslucency || !hasPartialAlpha)
							{
								if (ywbhdr[dataOffset + sourceIndex + seyvvw.vgnykc(7)] != seyvvw.vgnykc(28))
								{
									hasTranslucency = seyvvw.vgnykc(1) != 0;
									if (ywbhdr[dataOffset + sourceIndex + seyvvw.vgnykc(7)] != 0)
									{
										hasPartialAlpha = seyvvw.vgnykc(1) != 0;
									}
								}
							}
							alphaIndex += seyvvw.vgnykc(1);
						}
						// The source step depends on hasAlpha, not only on bytesPerPixel, so the
						// alpha case always steps by the wider pixel size.
						sourceIndex += hasAlpha ? seyvvw.vgnykc(2) : bytesPerPixel;
						pixelIndex += seyvvw.vgnykc(7);
					}
					sourceIndex = seyvvw.vgnykc(2) * ((sourceIndex + seyvvw.vgnykc(7)) / seyvvw.vgnykc(2));
				}
			}
			else if (bytesPerPixel == seyvvw.vgnykc(1))
			{
				throw new NotImplementedException(seyvvz.vgnykm("", 59789));
			}
			target.vnueoy = pixels;
			target.vnuepa = pixels.Length;
			if (alpha != null)
			{
				target.vnueou = alpha;
				target.vnueov = alpha.Length;
			}
			if (mask != null)
			{
				target.vnueow = mask.qhjalr;
				target.vnueox = mask.qhjalr.Length;
			}
		}

		/// <summary>
		/// Dispatches on depth minus a base constant: cases 4 and 3 decode direct color with and
		/// without alpha, and cases 2, 1 and 0 decode indexed images at decreasing bit depths. Any
		/// other depth throws NotImplementedException.
		/// </summary>
		internal void gyacip(seyvgu aubo)
		{
			seyvdr.wenaxh depth = abgawh.tfviot;
			switch ((int)depth - seyvvw.vgnykc(2))
			{
			case 4:
				DecodeTrueColorImage(seyvvw.vgnykc(7), seyvvw.vgnykc(8), seyvvw.vgnykc(1) != 0, aubo);
				break;
			case 3:
				DecodeTrueColorImage(seyvvw.vgnykc(2), seyvvw.vgnykc(8), seyvvw.vgnykc(0) != 0, aubo);
				break;
			case 2:
				DecodeIndexedImage(seyvvw.vgnykc(8), aubo);
				break;
			case 1:
				DecodeIndexedImage(seyvvw.vgnykc(2), aubo);
				break;
			case 0:
				DecodeIndexedImage(seyvvw.vgnykc(1), aubo);
				break;
			default:
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Exposes the buffer passed to the constructor. The decoders index it with absolute
		/// offsets from ssnaso and ssnasq.
		/// </summary>
		public byte[] ywbhdr => data;

		public int ywbhds => dataStart;
	}
}
