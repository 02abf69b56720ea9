/*
 * Converts source sample data held in a byte array into an int pixel array, working one
 * destination row at a time and applying separate padding after each pixel row and each data row.
 * Every private routine takes the same leading arguments (converter, pixel array and start index,
 * pixel padding, width, row count, source bytes) and fits one of the delegate shapes declared
 * here, so a caller can pick a routine for a source layout and call it through that delegate. The
 * routines differ in how they read samples: row pairs that share two values, separate byte planes,
 * or planes read as 16-bit shorts. Pixels are packed by the giifj* helpers or by converter
 * members. Index parameters are plain ints, so each routine advances its own copies, and the only
 * state they share is the pixel array being filled.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class jbywnt
	{
		/// <summary>
		/// Shape of the row-pair routine giifln: pixel array and layout first, then source bytes
		/// with start index and padding.
		/// </summary>
		public delegate void tbhpak(jbywnt converter, int[] p, int op, int ow, int oh, int ss, int ds, int dw, byte[] cd, int pv, int ps);

		/// <summary>
		/// Shape of the plane routines, which take three or four source plane indices (id and tcomm
		/// positions included) in place of a single data index.
		/// </summary>
		public delegate void tbhpal(jbywnt converter, int[] p, int op, int ow, int oh, int ss, int ds, int dw, byte[] cd, int pv, int ps, int comps, int id, int tcomm);

		public delegate bool tbhpam(jbywnt converter, int[] p, int op, int ow, int oh);

		/// <summary>
		/// Fills two destination rows per pass. Each source step gives one value for the upper
		/// pixel, one for the pixel directly below, and two values (chroma1, chroma2) that both
		/// pixels share.
		/// </summary>
		private static void giifln(jbywnt converter, int[] pixels, int pixelIndex, int pixelPadding, int counter, int extra, int width, int rows, byte[] data, int dataIndex, int dataPadding)
		{
			// Rescales the caller's data padding before use, so the value passed in is not added
			// to dataIndex as it is.
			dataPadding = dataPadding / jbzaiw.upnwfu(5) * jbzaiw.upnwfu(2);
			// The pixel in the same column one row down: a full row width plus that row's padding
			// further on.
			int secondRowIndex = pixelIndex + width + pixelPadding;
			while (rows >= jbzaiw.upnwfu(5))
			{
				counter = width;
				do
				{
					int chroma1 = data[dataIndex + jbzaiw.upnwfu(5)];
					int chroma2 = data[dataIndex + jbzaiw.upnwfu(6)];
					// giifkn writes straight into the pixel array through its out parameter, so no
					// separate store is needed.
					converter.giifkn(out pixels[pixelIndex], data[dataIndex], chroma1, chroma2);
					converter.giifkn(out pixels[secondRowIndex], data[dataIndex + jbzaiw.upnwfu(1)], chroma1, chroma2);
					pixelIndex += jbzaiw.upnwfu(1);
					secondRowIndex += jbzaiw.upnwfu(1);
					dataIndex += jbzaiw.upnwfu(2);
				}
				while ((counter -= jbzaiw.upnwfu(1)) != 0);
				// Both indices move past the padding and past the row the other index has just
				// filled, so each lands at the start of its row in the next pair.
				pixelIndex += pixelPadding * jbzaiw.upnwfu(5) + width;
				secondRowIndex += pixelPadding * jbzaiw.upnwfu(5) + width;
				dataIndex += dataPadding;
				rows -= jbzaiw.upnwfu(5);
			}
			// After the paired loop, only a single leftover row is converted here. Any other
			// remainder returns with nothing more written.
			if (rows != jbzaiw.upnwfu(1))
			{
				return;
			}
			// The leftover row uses only the upper-row index and the first value of each source
			// step.
			counter = width;
			do
			{
				int chroma1 = data[dataIndex + jbzaiw.upnwfu(5)];
				int chroma2 = data[dataIndex + jbzaiw.upnwfu(6)];
				converter.giifkn(out pixels[pixelIndex], data[dataIndex], chroma1, chroma2);
				pixelIndex += jbzaiw.upnwfu(1);
				dataIndex += jbzaiw.upnwfu(2);
			}
			while ((counter -= jbzaiw.upnwfu(1)) != 0);
		}

		/// <summary>
		/// Builds each pixel from three parallel byte planes, using giifjp. A row is processed in
		/// fixed-size blocks first, then any remaining pixels one at a time.
		/// </summary>
		private static void giiflo(jbywnt converter, int[] pixels, int pixelIndex, int pixelPadding, int counter, int extra, int width, int rows, byte[] data, int index0, int index1, int index2, int index3, int dataPadding)
		{
			while (rows > jbzaiw.upnwfu(0))
			{
				rows -= jbzaiw.upnwfu(1);
				int left = width;
				while (left >= jbzaiw.upnwfu(7))
				{
					for (int step = jbzaiw.upnwfu(0); step < jbzaiw.upnwfu(7); step += jbzaiw.upnwfu(1))
					{
						pixels[pixelIndex] = giifjp(data[index0], data[index1], data[index2]);
						pixelIndex += jbzaiw.upnwfu(1);
						index0 += jbzaiw.upnwfu(1);
						index1 += jbzaiw.upnwfu(1);
						index2 += jbzaiw.upnwfu(1);
					}
					left -= jbzaiw.upnwfu(7);
				}
				// Converts the tail of the row that did not fill a whole block. A zero remainder
				// skips it.
				if (left > jbzaiw.upnwfu(0) && left <= jbzaiw.upnwfu(35) && left > jbzaiw.upnwfu(0))
				{
					for (int step = left; step > jbzaiw.upnwfu(0); step -= jbzaiw.upnwfu(1))
					{
						pixels[pixelIndex] = giifjp(data[index0], data[index1], data[index2]);
						pixelIndex += jbzaiw.upnwfu(1);
						index0 += jbzaiw.upnwfu(1);
						index1 += jbzaiw.upnwfu(1);
						index2 += jbzaiw.upnwfu(1);
					}
				}
				// All three plane indices step over the same source padding, so the planes must
				// share one row stride.
				index0 += dataPadding;
				index1 += dataPadding;
				index2 += dataPadding;
				pixelIndex += pixelPadding;
			}
		}

		/// <summary>
		/// Works like giiflo but reads a fourth plane through index3 and packs with giifjq.
		/// </summary>
		private static void giiflp(jbywnt converter, int[] pixels, int pixelIndex, int pixelPadding, int counter, int extra, int width, int rows, byte[] data, int index0, int index1, int index2, int index3, int dataPadding)
		{
			while (rows > jbzaiw.upnwfu(0))
			{
				rows -= jbzaiw.upnwfu(1);
				int left = width;
				while (left >= jbzaiw.upnwfu(7))
				{
					for (int step = jbzaiw.upnwfu(0); step < jbzaiw.upnwfu(7); step += jbzaiw.upnwfu(1))
					{
						pixels[pixelIndex] = giifjq(data[index0], data[index1], data[index2], data[index3]);
						pixelIndex += jbzaiw.upnwfu(1);
						index0 += jbzaiw.upnwfu(1);
						index1 += jbzaiw.upnwfu(1);
						index2 += jbzaiw.upnwfu(1);
						index3 += jbzaiw.upnwfu(1);
					}
					left -= jbzaiw.upnwfu(7);
				}
				if (left > jbzaiw.upnwfu(0) && left <= jbzaiw.upnwfu(35) && left > jbzaiw.upnwfu(0))
				{
					for (int step = left; step > jbzaiw.upnwfu(0); step -= jbzaiw.upnwfu(1))
					{
						pixels[pixelIndex] = giifjq(data[index0], data[index1], data[index2], data[index3]);
						pixelIndex += jbzaiw.upnwfu(1);
						index0 += jbzaiw.upnwfu(1);
						index1 += jbzaiw.upnwfu(1);
						index2 += jbzaiw.upnwfu(1);
						index3 += jbzaiw.upnwfu(1);
					}
				}
				index0 += dataPadding;
				index3 += dataPadding;
				index2 += dataPadding;
				index1 += dataPadding;
				pixelIndex += pixelPadding;
			}
		}

		/// <summary>
		/// Reads the source bytes as 16-bit samples and packs each pixel from three sample planes
		/// with giifjt.
		/// </summary>
		private static void giiflr(jbywnt converter, int[] pixels, int pixelIndex, int pixelPadding, int counter, int extra, int width, int rows, byte[] data, int index0, int index1, int index2, int index3, int dataPadding)
		{
			// The short array is rebuilt from the whole data array on every call, not just the
			// span this call reads.
			short[] samples = jbywmz.nojfkz(data, jbzaiw.upnwfu(0), data.Length);
			// The starting indices are scaled down by the same divisor so that they address
			// samples rather than data.
			index0 /= jbzaiw.upnwfu(5);
			index1 /= jbzaiw.upnwfu(5);
			index2 /= jbzaiw.upnwfu(5);
			while (rows > jbzaiw.upnwfu(0))
			{
				rows -= jbzaiw.upnwfu(1);
				for (counter = jbzaiw.upnwfu(0); counter < width; counter += jbzaiw.upnwfu(1))
				{
					pixels[pixelIndex] = giifjt(samples[index0], samples[index1], samples[index2]);
					pixelIndex += jbzaiw.upnwfu(1);
					index0 += jbzaiw.upnwfu(1);
					index1 += jbzaiw.upnwfu(1);
					index2 += jbzaiw.upnwfu(1);
				}
				index0 += dataPadding;
				index2 += dataPadding;
				index1 += dataPadding;
				pixelIndex += pixelPadding;
			}
		}

		/// <summary>
		/// Same flow as giiflr with a fourth sample plane, packed by giifju.
		/// </summary>
		private static void giifls(jbywnt converter, int[] pixels, int pixelIndex, int pixelPadding, int counter, int extra, int width, int rows, byte[] data, int index0, int index1, int index2, int index3, int dataPadding)
		{
			short[] samples = jbywmz.nojfkz(data, jbzaiw.upnwfu(0), data.Length);
			index2 /= jbzaiw.upnwfu(5);
			index1 /= jbzaiw.upnwfu(5);
			index0 /= jbzaiw.upnwfu(5);
			index3 /= jbzaiw.upnwfu(5);
			while (rows > jbzaiw.upnwfu(0))
			{
				rows -= jbzaiw.upnwfu(1);
				for (counter = jbzaiw.upnwfu(0); counter < width; counter += jbzaiw.upnwfu(1))
				{
					pixels[pixelIndex] = giifju(samples[index0], samples[index1], samples[index2], samples[index3]);
					index0 += jbzaiw.upnwfu(1);
					index1 += jbzaiw.upnwfu(1);
					index2 += jbzaiw.upnwfu(1);
					pixelIndex += jbzaiw.upnwfu(1);
					index3 += jbzaiw.upnwfu(1);
				}
				index0 += dataPadding;
				index3 += dataPadding;
				index2 += dataPadding;
				index1 += dataPadding;
				pixelIndex += pixelPadding;
			}
		}

		/// <summary>
		/// Four 16-bit planes where the fourth value, after giifjs, scales the other three before
		/// giifjq packs all four.
		/// </summary>
		private static void giiflt(jbywnt converter, int[] pixels, int pixelIndex, int pixelPadding, int counter, int extra, int width, int rows, byte[] data, int index0, int index1, int index2, int index3, int dataPadding)
		{
			short[] samples = jbywmz.nojfkz(data, jbzaiw.upnwfu(0), data.Length);
			index1 /= jbzaiw.upnwfu(5);
			index0 /= jbzaiw.upnwfu(5);
			index3 /= jbzaiw.upnwfu(5);
			index2 /= jbzaiw.upnwfu(5);
			while (rows > jbzaiw.upnwfu(0))
			{
				rows -= jbzaiw.upnwfu(1);
				counter = width;
				while (counter > jbzaiw.upnwfu(0))
				{
					counter -= jbzaiw.upnwfu(1);
					int scale = giifjs(samples[index3]);
					// Each value is multiplied by the scale, offset, then divided with integer
					// division. The same scale is also passed to giifjq as its fourth argument.
					int first = (giifjs(samples[index0]) * scale + jbzaiw.upnwfu(265)) / jbzaiw.upnwfu(27);
					int second = (giifjs(samples[index1]) * scale + jbzaiw.upnwfu(265)) / jbzaiw.upnwfu(27);
					int third = (giifjs(samples[index2]) * scale + jbzaiw.upnwfu(265)) / jbzaiw.upnwfu(27);
					pixels[pixelIndex] = giifjq(first, second, third, scale);
					pixelIndex += jbzaiw.upnwfu(1);
					index0 += jbzaiw.upnwfu(1);
					index1 += jbzaiw.upnwfu(1);
					index2 += jbzaiw.upnwfu(1);
					index3 += jbzaiw.upnwfu(1);
				}
				index0 += dataPadding;
				index3 += dataPadding;
				index2 += dataPadding;
				index1 += dataPadding;
				pixelIndex += pixelPadding;
			}
		}

		/// <summary>
		/// Passes each triple of plane bytes through the converter's mpicmd.jslhsy transform before
		/// packing with giifjp, so the result depends on converter state.
		/// </summary>
		private static void giiflu(jbywnt converter, int[] pixels, int pixelIndex, int pixelPadding, int counter, int extra, int width, int rows, byte[] data, int index0, int index1, int index2, int index3, int dataPadding)
		{
			while (rows > jbzaiw.upnwfu(0))
			{
				rows -= jbzaiw.upnwfu(1);
				counter = width;
				// The do-while body runs before the count is tested, so each row converts at least
				// one pixel.
				do
				{
					int first;
					int second;
					int third;
					converter.mpicmd.jslhsy(data[index0], data[index1], data[index2], out first, out second, out third);
					pixels[pixelIndex] = giifjp(first, second, third);
					pixelIndex += jbzaiw.upnwfu(1);
					index0 += jbzaiw.upnwfu(1);
					index1 += jbzaiw.upnwfu(1);
					index2 += jbzaiw.upnwfu(1);
				}
				while ((counter -= jbzaiw.upnwfu(1)) != 0);
				index0 += dataPadding;
				index2 += dataPadding;
				index1 += dataPadding;
				pixelIndex += pixelPadding;
			}
		}
	}
}
