/*
 * Converts rows of interleaved source samples into packed int pixels in dest, one int per pixel,
 * and every routine shares one parameter list. Each routine runs for height rows. Per row it
 * writes width pixels, then adds destSkip to the dest position and a scaled sourceSkip to the
 * source position, so both skips step over padding beyond the written span. Pixels are packed by
 * cbjbtv or cbjbtw from byte or int channels, or by cbjbtz or cbjbua from short samples. The
 * decoder supplies the per-pixel component count (obittl), a palette (obittw) or a converter
 * object (obittz).
 */
namespace IronPdf.Extensions
{
	internal sealed partial class tomjmb
	{
		/// <summary>
		/// Palette expansion: each source byte selects an int[] from decoder.obittw, and a group of
		/// entries from that array becomes consecutive dest pixels, so one byte yields several
		/// pixels.
		/// </summary>
		private static void cbjbvd(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int index = 0;
			int[][] palette = decoder.obittw;
			// sourceSkip is divided by the same tomokh.bfpxhg(6) group size that the inner loop
			// writes per byte, turning a pixel count into a byte count.
			sourceSkip /= tomokh.bfpxhg(6);
			while (true)
			{
				// height is tested before it is decremented, so a height of zero or less writes
				// nothing, and the loop otherwise runs exactly height times.
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				int[] colors = null;
				int remaining;
				// Each pass consumes one source byte and writes one full group of palette entries,
				// leaving in remaining the pixels that do not fill a group.
				for (remaining = width; remaining >= tomokh.bfpxhg(6); remaining -= tomokh.bfpxhg(6))
				{
					colors = palette[(int)source[sourceOffset]];
					index = tomokh.bfpxhg(0);
					sourceOffset += tomokh.bfpxhg(1);
					for (; index < tomokh.bfpxhg(6); index += tomokh.bfpxhg(1))
					{
						dest[destOffset] = colors[index];
						destOffset += tomokh.bfpxhg(1);
					}
				}
				// Leftover pixels: one more source byte is consumed and only the entry at position
				// tomokh.bfpxhg(0) of its palette array is written, moving dest by one.
				if (remaining != 0)
				{
					colors = palette[(int)source[sourceOffset]];
					dest[destOffset] = colors[tomokh.bfpxhg(0)];
					sourceOffset += tomokh.bfpxhg(1);
					destOffset += tomokh.bfpxhg(1);
				}
				// Skips are added after the tail so that row padding in both buffers is stepped
				// over before the next row starts.
				destOffset += destSkip;
				sourceOffset += sourceSkip;
			}
		}

		/// <summary>
		/// Three-channel byte copy: each pixel reads the byte at its start and the bytes at offsets
		/// tomokh.bfpxhg(1) and tomokh.bfpxhg(6), packs them with cbjbtv, then moves the source by
		/// obittl bytes, so components past those three are stepped over.
		/// </summary>
		private static void cbjbve(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int remaining = 0;
			short components = decoder.obittl;
			// sourceSkip arrives in pixels and is multiplied by the component count to become a
			// byte count.
			sourceSkip *= (int)components;
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				// Pixels are converted in blocks of tomokh.bfpxhg(8); the count left after the
				// last full block is handled one pixel at a time below.
				for (remaining = width; remaining >= tomokh.bfpxhg(8); remaining -= tomokh.bfpxhg(8))
				{
					int column;
					for (column = tomokh.bfpxhg(0); column < tomokh.bfpxhg(8); column += tomokh.bfpxhg(1))
					{
						dest[destOffset] = cbjbtv((int)source[sourceOffset], (int)source[sourceOffset + tomokh.bfpxhg(1)], (int)source[sourceOffset + tomokh.bfpxhg(6)]);
						destOffset += tomokh.bfpxhg(1);
						sourceOffset += (int)components;
					}
				}
				if (remaining > tomokh.bfpxhg(0))
				{
					if (remaining > tomokh.bfpxhg(0))
					{
						// The per-pixel tail runs only while the leftover count is within the
						// tomokh.bfpxhg(35) bound.
						if (remaining <= tomokh.bfpxhg(35))
						{
							int count;
							for (count = remaining; count > tomokh.bfpxhg(0); count -= tomokh.bfpxhg(1))
							{
								dest[destOffset] = cbjbtv((int)source[sourceOffset], (int)source[sourceOffset + tomokh.bfpxhg(1)], (int)source[sourceOffset + tomokh.bfpxhg(6)]);
								destOffset += tomokh.bfpxhg(1);
								sourceOffset += (int)components;
							}
						}
					}
				}
				destOffset += destSkip;
				sourceOffset += sourceSkip;
			}
		}

		/// <summary>
		/// Four-channel counterpart of cbjbve: a fourth byte at offset tomokh.bfpxhg(7) is read as
		/// well, and all four go to cbjbtw.
		/// </summary>
		private static void cbjbvf(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int remaining = 0;
			short components = decoder.obittl;
			sourceSkip *= (int)components;
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				for (remaining = width; remaining >= tomokh.bfpxhg(8); remaining -= tomokh.bfpxhg(8))
				{
					int column;
					for (column = tomokh.bfpxhg(0); column < tomokh.bfpxhg(8); column += tomokh.bfpxhg(1))
					{
						dest[destOffset] = cbjbtw((int)source[sourceOffset], (int)source[sourceOffset + tomokh.bfpxhg(1)], (int)source[sourceOffset + tomokh.bfpxhg(6)], (int)source[sourceOffset + tomokh.bfpxhg(7)]);
						destOffset += tomokh.bfpxhg(1);
						sourceOffset += (int)components;
					}
				}
				if (remaining > tomokh.bfpxhg(0))
				{
					if (remaining > tomokh.bfpxhg(0))
					{
						if (remaining <= tomokh.bfpxhg(35))
						{
							int count;
							for (count = remaining; count > tomokh.bfpxhg(0); count -= tomokh.bfpxhg(1))
							{
								dest[destOffset] = cbjbtw((int)source[sourceOffset], (int)source[sourceOffset + tomokh.bfpxhg(1)], (int)source[sourceOffset + tomokh.bfpxhg(6)], (int)source[sourceOffset + tomokh.bfpxhg(7)]);
								destOffset += tomokh.bfpxhg(1);
								sourceOffset += (int)components;
							}
						}
					}
				}
				destOffset += destSkip;
				sourceOffset += sourceSkip;
			}
		}

		/// <summary>
		/// Alpha-weighted copy: each colour byte is multiplied by the byte at offset
		/// tomokh.bfpxhg(7), increased by tomokh.bfpxhg(203) and divided by tomokh.bfpxhg(28). The
		/// scaled channels and that same alpha byte are then packed by cbjbtw.
		/// </summary>
		private static void cbjbvg(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int red = 0;
			int green = 0;
			int blue = 0;
			short components = decoder.obittl;
			sourceSkip *= (int)components;
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				// x is reused as the pixel counter; the loop step moves the source by obittl bytes
				// for each pixel, and there is no block split here.
				for (x = width; x-- > tomokh.bfpxhg(0); sourceOffset += (int)components)
				{
					int alpha = (int)source[sourceOffset + tomokh.bfpxhg(7)];
					// The product of two bytes fits easily in an int, and the integer division
					// truncates toward zero.
					red = (source[sourceOffset] * alpha + tomokh.bfpxhg(203)) / tomokh.bfpxhg(28);
					green = (source[sourceOffset + tomokh.bfpxhg(1)] * alpha + tomokh.bfpxhg(203)) / tomokh.bfpxhg(28);
					blue = (source[sourceOffset + tomokh.bfpxhg(6)] * alpha + tomokh.bfpxhg(203)) / tomokh.bfpxhg(28);
					dest[destOffset] = cbjbtw(red, green, blue, alpha);
					destOffset += tomokh.bfpxhg(1);
				}
				destOffset += destSkip;
				sourceOffset += sourceSkip;
			}
		}

		/// <summary>
		/// Three-channel 16-bit copy: tomjlh.qitcxb turns the bytes from sourceOffset to the end of
		/// the buffer into a short array. index walks that array, so here obittl and sourceSkip
		/// count samples, not bytes.
		/// </summary>
		private static void cbjbvh(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int components = decoder.obittl;
			sourceSkip *= components;
			int index = tomokh.bfpxhg(0);
			// The conversion covers every remaining byte of source on each call, not only the
			// width by height pixels that are read.
			short[] samples = tomjlh.qitcxb(source, sourceOffset, source.Length - sourceOffset);
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				x = width;
				while (x-- > tomokh.bfpxhg(0))
				{
					dest[destOffset] = cbjbtz(samples[index], samples[index + tomokh.bfpxhg(1)], samples[index + tomokh.bfpxhg(6)]);
					destOffset += tomokh.bfpxhg(1);
					index += components;
				}
				destOffset += destSkip;
				// The row skip is applied to index rather than sourceOffset, because the sample
				// array already begins at sourceOffset.
				index += sourceSkip;
			}
		}

		/// <summary>
		/// Four-sample counterpart of cbjbvh: each pixel passes four shorts from the converted
		/// array to cbjbua.
		/// </summary>
		private static void cbjbvi(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int components = decoder.obittl;
			sourceSkip *= components;
			short[] samples = tomjlh.qitcxb(source, sourceOffset, source.Length - sourceOffset);
			int index = tomokh.bfpxhg(0);
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				x = width;
				while (x-- > tomokh.bfpxhg(0))
				{
					dest[destOffset] = cbjbua(samples[index], samples[index + tomokh.bfpxhg(1)], samples[index + tomokh.bfpxhg(6)], samples[index + tomokh.bfpxhg(7)]);
					destOffset += tomokh.bfpxhg(1);
					index += components;
				}
				destOffset += destSkip;
				index += sourceSkip;
			}
		}

		/// <summary>
		/// Let C be tomokh.bfpxhg(28). Each pixel computes black = C minus the byte at offset
		/// tomokh.bfpxhg(7), and each channel = black * (C minus its byte) / C. The byte at offset
		/// tomokh.bfpxhg(2) goes to cbjbtw as alpha.
		/// </summary>
		private static void cbjbvk(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int remaining = 0;
			short alpha = 0;
			short components = decoder.obittl;
			sourceSkip *= (int)components;
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				for (remaining = width; remaining >= tomokh.bfpxhg(8); remaining -= tomokh.bfpxhg(8))
				{
					int column;
					for (column = tomokh.bfpxhg(0); column < tomokh.bfpxhg(8); column += tomokh.bfpxhg(1))
					{
						// Worked case: a fourth byte equal to C gives black = 0, so every channel
						// becomes 0; a fourth byte of 0 with a channel byte of 0 gives that
						// channel C. Results are cast to short before packing.
						short black = (short)(tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(7)]);
						short red = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset]) / tomokh.bfpxhg(28));
						short green = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(1)]) / tomokh.bfpxhg(28));
						short blue = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(6)]) / tomokh.bfpxhg(28));
						alpha = source[sourceOffset + tomokh.bfpxhg(2)];
						dest[destOffset] = cbjbtw(red, green, blue, alpha);
						destOffset += tomokh.bfpxhg(1);
						sourceOffset += (int)components;
					}
				}
				if (remaining > tomokh.bfpxhg(0))
				{
					if (remaining > tomokh.bfpxhg(0))
					{
						if (remaining <= tomokh.bfpxhg(35))
						{
							int count;
							for (count = remaining; count > tomokh.bfpxhg(0); count -= tomokh.bfpxhg(1))
							{
								short black = (short)(tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(7)]);
								short red = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset]) / tomokh.bfpxhg(28));
								short green = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(1)]) / tomokh.bfpxhg(28));
								short blue = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(6)]) / tomokh.bfpxhg(28));
								alpha = source[sourceOffset + tomokh.bfpxhg(2)];
								dest[destOffset] = cbjbtw(red, green, blue, alpha);
								destOffset += tomokh.bfpxhg(1);
								sourceOffset += (int)components;
							}
						}
					}
				}
				destOffset += destSkip;
				sourceOffset += sourceSkip;
			}
		}

		/// <summary>
		/// Same channel arithmetic as cbjbvk without the alpha byte, so the three derived channels
		/// are packed by cbjbtv.
		/// </summary>
		private static void cbjbvl(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			int remaining = 0;
			short components = decoder.obittl;
			sourceSkip *= (int)components;
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				for (remaining = width; remaining >= tomokh.bfpxhg(8); remaining -= tomokh.bfpxhg(8))
				{
					int column;
					for (column = tomokh.bfpxhg(0); column < tomokh.bfpxhg(8); column += tomokh.bfpxhg(1))
					{
						short black = (short)(tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(7)]);
						short red = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset]) / tomokh.bfpxhg(28));
						short green = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(1)]) / tomokh.bfpxhg(28));
						short blue = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(6)]) / tomokh.bfpxhg(28));
						dest[destOffset] = cbjbtv(red, green, blue);
						destOffset += tomokh.bfpxhg(1);
						sourceOffset += (int)components;
					}
				}
				if (remaining > tomokh.bfpxhg(0))
				{
					if (remaining > tomokh.bfpxhg(0))
					{
						if (remaining <= tomokh.bfpxhg(35))
						{
							int count;
							for (count = remaining; count > tomokh.bfpxhg(0); count -= tomokh.bfpxhg(1))
							{
								short black = (short)(tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(7)]);
								short red = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset]) / tomokh.bfpxhg(28));
								short green = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(1)]) / tomokh.bfpxhg(28));
								short blue = (short)(black * (tomokh.bfpxhg(28) - source[sourceOffset + tomokh.bfpxhg(6)]) / tomokh.bfpxhg(28));
								dest[destOffset] = cbjbtv(red, green, blue);
								destOffset += tomokh.bfpxhg(1);
								sourceOffset += (int)components;
							}
						}
					}
				}
				destOffset += destSkip;
				sourceOffset += sourceSkip;
			}
		}

		/// <summary>
		/// Uses a fixed stride of tomokh.bfpxhg(7) bytes per pixel instead of obittl, and
		/// sourceSkip is scaled by that same stride.
		/// </summary>
		private static void cbjbvm(tomjmb decoder, int[] dest, int destOffset, int destSkip, int x, int y, int width, int height, byte[] source, int sourceOffset, int sourceSkip)
		{
			sourceSkip *= tomokh.bfpxhg(7);
			float first;
			float second;
			float third;
			int red = 0;
			int green = 0;
			int blue = 0;
			while (true)
			{
				if (height-- <= tomokh.bfpxhg(0))
				{
					break;
				}
				x = width;
				while (x-- > tomokh.bfpxhg(0))
				{
					// The first byte is read unsigned and the next two are cast to sbyte, so byte
					// values above 127 become negative (200 becomes -56). decoder.obittz.uaenvn
					// maps the three values to floats, and uaenvo then maps those floats to the
					// three ints packed by cbjbtv.
					decoder.obittz.uaenvn(source[sourceOffset], (sbyte)source[sourceOffset + tomokh.bfpxhg(1)], (sbyte)source[sourceOffset + tomokh.bfpxhg(6)], out first, out second, out third);
					decoder.obittz.uaenvo(first, second, third, out red, out green, out blue);
					dest[destOffset] = cbjbtv(red, green, blue);
					destOffset += tomokh.bfpxhg(1);
					sourceOffset += tomokh.bfpxhg(7);
				}
				destOffset += destSkip;
				sourceOffset += sourceSkip;
			}
		}
	}
}
