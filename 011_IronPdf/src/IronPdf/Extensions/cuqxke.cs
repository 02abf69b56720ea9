/*
 * Unpacks rows of source bytes into an int array of output values. Each method handles one source
 * layout, and all of them take the same parameter list. Each one walks height rows of width
 * pixels, writing consecutive dest entries. At each row's end it adds destSkip and srcSkip so both
 * buffers jump past padding. Table-driven methods map each source byte to a precomputed int[] from
 * the decoder's jkuqoj or jkuqoi table and copy values out of it, while the rest build each pixel
 * from several bytes through qqofwc, qqofwd or qqofwe. Only dest and local indices change; the
 * decoder's tables and jkuqnx are only read, so they must be filled beforehand.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class cuqxke
	{
		/// <summary>
		/// Expands packed bytes in which one byte stands for a whole group of pixels, looking each
		/// byte up in jkuqoj.
		/// </summary>
		private static void qqofxc(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int[][] table = decoder.jkuqoj;
			// One byte covers a whole group, so the row skip is scaled down to packed bytes;
			// integer division drops any remainder.
			srcSkip /= curcik.emplcv(3);
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				int[] entry;
				// Each full group costs one source byte whose table entry holds a value per pixel;
				// with group size g and width 2g+1, this loop runs twice and leaves one pixel.
				while (remaining >= curcik.emplcv(3))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					for (int i = curcik.emplcv(0); i < curcik.emplcv(3); i += curcik.emplcv(1))
					{
						dest[destIndex] = entry[i];
						destIndex += curcik.emplcv(1);
					}
					remaining -= curcik.emplcv(3);
				}
				// A partial group still consumes a full source byte, but only the entry's first
				// value is written, so dest advances by one whatever the remainder is.
				if (remaining != 0)
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					dest[destIndex] = entry[curcik.emplcv(0)];
					destIndex += curcik.emplcv(1);
				}
				// Skipping padding in both buffers makes the next row start at its own offset
				// rather than straight after this row's last pixel.
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		/// <summary>
		/// Same packed expansion as qqofxc over jkuqoj, with the larger group size from
		/// curcik.emplcv(14).
		/// </summary>
		private static void qqofxd(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int[][] table = decoder.jkuqoj;
			srcSkip /= curcik.emplcv(14);
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				int[] entry;
				while (remaining >= curcik.emplcv(14))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
					{
						dest[destIndex] = entry[i];
						destIndex += curcik.emplcv(1);
					}
					remaining -= curcik.emplcv(14);
				}
				// The tail byte is read whenever pixels remain, but its values are copied only
				// when the remainder is within the curcik.emplcv(4) bound; either way srcIndex
				// moves past it.
				if (remaining > curcik.emplcv(0))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					if (remaining <= curcik.emplcv(4))
					{
						for (int i = curcik.emplcv(0); i < remaining; i += curcik.emplcv(1))
						{
							dest[destIndex] = entry[i];
							destIndex += curcik.emplcv(1);
						}
					}
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		/// <summary>
		/// Packed expansion over jkuqoj with the group size from curcik.emplcv(5).
		/// </summary>
		private static void qqofxe(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int[][] table = decoder.jkuqoj;
			srcSkip /= curcik.emplcv(5);
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				int position;
				int[] entry;
				while (remaining >= curcik.emplcv(5))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					// position restarts at zero for each entry and rises with i, so
					// entry[position] always equals entry[i].
					position = curcik.emplcv(0);
					for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
					{
						dest[destIndex] = entry[position];
						destIndex += curcik.emplcv(1);
						position += curcik.emplcv(1);
					}
					remaining -= curcik.emplcv(5);
				}
				if (remaining > curcik.emplcv(0))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					position = curcik.emplcv(0);
					// Tail values are copied only when the remainder is within the
					// curcik.emplcv(33) bound, after the byte has already been consumed.
					if (remaining <= curcik.emplcv(33))
					{
						for (int i = curcik.emplcv(0); i < remaining; i += curcik.emplcv(1))
						{
							dest[destIndex] = entry[position];
							destIndex += curcik.emplcv(1);
							position += curcik.emplcv(1);
						}
					}
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		/// <summary>
		/// One source byte per pixel, keeping the first value of its jkuqoi entry.
		/// </summary>
		private static void qqofxf(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			// jkuqnx is the byte stride between pixels, so any bytes between samples are skipped;
			// srcSkip is added unscaled here.
			int step = decoder.jkuqnx;
			int[][] table = decoder.jkuqoi;
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				for (counter = width; counter > curcik.emplcv(0); counter -= curcik.emplcv(1))
				{
					dest[destIndex] = table[src[srcIndex]][curcik.emplcv(0)];
					destIndex += curcik.emplcv(1);
					srcIndex += step;
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		private static void qqofxg(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int step = decoder.jkuqnx;
			int[][] table = decoder.jkuqoi;
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				for (counter = width; counter > curcik.emplcv(0); counter -= curcik.emplcv(1))
				{
					// The table value from the first byte is merged by qqofwe with the following
					// byte masked by curcik.emplcv(26), so the byte after the last pixel's index
					// must exist.
					dest[destIndex] = qqofwe(table[src[srcIndex]][curcik.emplcv(0)], src[srcIndex + curcik.emplcv(1)] & curcik.emplcv(26));
					destIndex += curcik.emplcv(1);
					srcIndex += step;
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		private static void qqofxh(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int step = decoder.jkuqnx;
			int[][] table = decoder.jkuqoi;
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				// The remainder of src from srcIndex is reinterpreted as shorts on each row, so
				// sample counts from this row's start, not the buffer's.
				short[] samples = cuqxjk.wbxwsr(src, srcIndex, src.Length - srcIndex);
				int sample = curcik.emplcv(0);
				for (counter = width; counter > curcik.emplcv(0); counter -= curcik.emplcv(1))
				{
					// The masked and shifted bits of the sample select the table entry.
					dest[destIndex] = table[(samples[sample] & curcik.emplcv(233)) >> curcik.emplcv(5)][curcik.emplcv(0)];
					destIndex += curcik.emplcv(1);
					// srcIndex moves in bytes alongside sample, so that after srcSkip the next
					// row's conversion begins at the next row's bytes.
					srcIndex += curcik.emplcv(3) * step;
					sample += step;
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		/// <summary>
		/// Same grouping as qqofxe but reads the jkuqoi table.
		/// </summary>
		private static void qqofxi(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int[][] table = decoder.jkuqoi;
			srcSkip /= curcik.emplcv(5);
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				int[] entry;
				while (remaining >= curcik.emplcv(5))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
					{
						dest[destIndex] = entry[i];
						destIndex += curcik.emplcv(1);
					}
					remaining -= curcik.emplcv(5);
				}
				if (remaining > curcik.emplcv(0))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					if (remaining <= curcik.emplcv(33))
					{
						for (int i = curcik.emplcv(0); i < remaining; i += curcik.emplcv(1))
						{
							dest[destIndex] = entry[i];
							destIndex += curcik.emplcv(1);
						}
					}
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		/// <summary>
		/// Same as qqofxd but reads the jkuqoi table.
		/// </summary>
		private static void qqofxj(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int[][] table = decoder.jkuqoi;
			srcSkip /= curcik.emplcv(14);
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				int[] entry;
				while (remaining >= curcik.emplcv(14))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					for (int i = curcik.emplcv(0); i < curcik.emplcv(14); i += curcik.emplcv(1))
					{
						dest[destIndex] = entry[i];
						destIndex += curcik.emplcv(1);
					}
					remaining -= curcik.emplcv(14);
				}
				if (remaining > curcik.emplcv(0))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					if (remaining <= curcik.emplcv(4))
					{
						for (int i = curcik.emplcv(0); i < remaining; i += curcik.emplcv(1))
						{
							dest[destIndex] = entry[i];
							destIndex += curcik.emplcv(1);
						}
					}
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		/// <summary>
		/// Same as qqofxc but reads the jkuqoi table, writing one value for any partial group.
		/// </summary>
		private static void qqofxk(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int[][] table = decoder.jkuqoi;
			srcSkip /= curcik.emplcv(3);
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				int[] entry;
				while (remaining >= curcik.emplcv(3))
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					for (int i = curcik.emplcv(0); i < curcik.emplcv(3); i += curcik.emplcv(1))
					{
						dest[destIndex] = entry[i];
						destIndex += curcik.emplcv(1);
					}
					remaining -= curcik.emplcv(3);
				}
				if (remaining != 0)
				{
					entry = table[src[srcIndex]];
					srcIndex += curcik.emplcv(1);
					dest[destIndex] = entry[curcik.emplcv(0)];
					destIndex += curcik.emplcv(1);
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		private static void qqofxl(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int step = decoder.jkuqnx;
			// The row skip is multiplied by the stride, so it counts pixels of step bytes each; a
			// step of 4 and srcSkip of 2 skips 8 bytes.
			srcSkip *= step;
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				// Pixels go out in unrolled groups of curcik.emplcv(5), each built by qqofwc from
				// three bytes at fixed offsets from srcIndex.
				while (remaining >= curcik.emplcv(5))
				{
					for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
					{
						dest[destIndex] = qqofwc(src[srcIndex], src[srcIndex + curcik.emplcv(1)], src[srcIndex + curcik.emplcv(3)]);
						destIndex += curcik.emplcv(1);
						srcIndex += step;
					}
					remaining -= curcik.emplcv(5);
				}
				// Leftover pixels are converted only when the remainder is within the
				// curcik.emplcv(33) bound; otherwise srcIndex is not advanced for them before
				// srcSkip.
				if (remaining > curcik.emplcv(0) && remaining <= curcik.emplcv(33))
				{
					for (int left = remaining; left > curcik.emplcv(0); left -= curcik.emplcv(1))
					{
						dest[destIndex] = qqofwc(src[srcIndex], src[srcIndex + curcik.emplcv(1)], src[srcIndex + curcik.emplcv(3)]);
						destIndex += curcik.emplcv(1);
						srcIndex += step;
					}
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
		/// <summary>
		/// Same walk as qqofxl, but each pixel comes from four bytes through qqofwd.
		/// </summary>
		private static void qqofxm(cuqxke decoder, int[] dest, int destIndex, int destSkip, int counter, int unused, int width, int height, byte[] src, int srcIndex, int srcSkip)
		{
			int step = decoder.jkuqnx;
			srcSkip *= step;
			for (; height > curcik.emplcv(0); height -= curcik.emplcv(1))
			{
				int remaining = width;
				while (remaining >= curcik.emplcv(5))
				{
					for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1))
					{
						// The fourth byte means each pixel reads up to offset curcik.emplcv(4)
						// past srcIndex, so the buffer must extend that far beyond the last pixel.
						dest[destIndex] = qqofwd(src[srcIndex], src[srcIndex + curcik.emplcv(1)], src[srcIndex + curcik.emplcv(3)], src[srcIndex + curcik.emplcv(4)]);
						destIndex += curcik.emplcv(1);
						srcIndex += step;
					}
					remaining -= curcik.emplcv(5);
				}
				if (remaining > curcik.emplcv(0) && remaining <= curcik.emplcv(33))
				{
					for (int left = remaining; left > curcik.emplcv(0); left -= curcik.emplcv(1))
					{
						dest[destIndex] = qqofwd(src[srcIndex], src[srcIndex + curcik.emplcv(1)], src[srcIndex + curcik.emplcv(3)], src[srcIndex + curcik.emplcv(4)]);
						destIndex += curcik.emplcv(1);
						srcIndex += step;
					}
				}
				destIndex += destSkip;
				srcIndex += srcSkip;
			}
		}
	}
}
