/*
 * Converts rows of raw sample bytes into an int pixel array, with one static routine per source
 * layout, all taking the same parameter list. Each routine walks height rows, writes width
 * consecutive entries into pixels starting at offset, then adds skip to offset and dataSkip
 * (sometimes rescaled first) to dataOffset to reach the next row. Some routines expand one byte
 * into several pixels through a per-byte lookup table held on the converter. The others read a
 * multi-byte sample per pixel, step cnqfsd bytes each time, and build the value with hbpmpp,
 * hbpmpq or hbpmpr. The converter's tables and step must be set before any routine runs.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class wxewcz
	{
		/// <summary>
		/// Distance in data between consecutive pixel samples. The per-sample routines add it to
		/// dataOffset once per pixel, and some also multiply dataSkip by it.
		/// </summary>
		private short cnqfsd;

		/// <summary>
		/// Table indexed by a source byte, or in hbpmqu by bits taken from a short. Each entry is
		/// an array whose leading elements are the pixels that index yields, so there must be an
		/// entry for every value data can produce.
		/// </summary>
		private int[][] cnqfso;

		/// <summary>
		/// Second per-byte table with the same shape as cnqfso; only hbpmqr reads it.
		/// </summary>
		private int[][] cnqfsp;

		/// <summary>
		/// Expands each byte of data into a group of pixels through cnqfsp. dataSkip is divided by
		/// a constant once before the loop, so the amount added per row is that quotient, not the
		/// caller's value.
		/// </summary>
		private static void hbpmqr(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int[][] table = converter.cnqfsp;
			dataSkip /= wxfbbf.ohecwr(8);
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				int[] bits;
				int index;
				int remaining = width;
				// For a row of width w, this loop consumes one byte per full group. The branch
				// below then uses one more byte for the leftover pixels, so a row always reads a
				// whole number of bytes and writes exactly w pixels.
				while (remaining >= wxfbbf.ohecwr(8))
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					index = wxfbbf.ohecwr(0);
					for (int bit = wxfbbf.ohecwr(0); bit < wxfbbf.ohecwr(8); bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[index];
						offset += wxfbbf.ohecwr(1);
						index += wxfbbf.ohecwr(1);
					}
					remaining -= wxfbbf.ohecwr(8);
				}
				// Partial group: only the first remaining elements of the entry are written, and
				// the rest of that byte's pixels are dropped.
				if (remaining > wxfbbf.ohecwr(0))
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					index = wxfbbf.ohecwr(0);
					for (int bit = wxfbbf.ohecwr(0); bit < remaining; bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[index];
						offset += wxfbbf.ohecwr(1);
						index += wxfbbf.ohecwr(1);
					}
				}
				// Row stride: skip moves past output entries outside the written width, and
				// dataSkip past input bytes beyond the row.
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqs(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			// One output pixel per sample. The first byte of the sample selects a table entry
			// whose first element becomes the pixel, and the other bytes of the sample are stepped
			// over.
			int step = converter.cnqfsd;
			int[][] table = converter.cnqfso;
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				x = width;
				while (x > wxfbbf.ohecwr(0))
				{
					x -= wxfbbf.ohecwr(1);
					pixels[offset] = table[data[dataOffset]][wxfbbf.ohecwr(0)];
					offset += wxfbbf.ohecwr(1);
					dataOffset += step;
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqt(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int step = converter.cnqfsd;
			int[][] table = converter.cnqfso;
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				x = width;
				while (x > wxfbbf.ohecwr(0))
				{
					x -= wxfbbf.ohecwr(1);
					// The table value and the next byte of the sample, masked, are both passed to
					// hbpmpr, so the second byte of the last sample in the last row must still lie
					// inside data.
					pixels[offset] = hbpmpr(table[data[dataOffset]][wxfbbf.ohecwr(0)], data[dataOffset + wxfbbf.ohecwr(1)] & wxfbbf.ohecwr(28));
					offset += wxfbbf.ohecwr(1);
					dataOffset += step;
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqu(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int step = converter.cnqfsd;
			int[][] table = converter.cnqfso;
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				// The entire tail of data from the row start is converted to shorts on every row.
				// index then walks these shorts by step, independently of dataOffset, whose growth
				// only decides where the next row's conversion begins.
				short[] values = wxewcf.dsgfao(data, dataOffset, data.Length - dataOffset);
				int index = wxfbbf.ohecwr(0);
				x = width;
				while (x > wxfbbf.ohecwr(0))
				{
					x -= wxfbbf.ohecwr(1);
					// Masking and shifting right keep only selected upper bits of the short, and
					// those bits pick the table entry.
					pixels[offset] = table[(values[index] & wxfbbf.ohecwr(226)) >> wxfbbf.ohecwr(8)][wxfbbf.ohecwr(0)];
					dataOffset += wxfbbf.ohecwr(6) * step;
					offset += wxfbbf.ohecwr(1);
					index += step;
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqv(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int[][] table = converter.cnqfso;
			// Same grouping as hbpmqr, but entries come from cnqfso and elements are taken by bit
			// position.
			dataSkip /= wxfbbf.ohecwr(8);
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				int[] bits;
				int remaining = width;
				while (remaining >= wxfbbf.ohecwr(8))
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					for (int bit = wxfbbf.ohecwr(0); bit < wxfbbf.ohecwr(8); bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[bit];
						offset += wxfbbf.ohecwr(1);
					}
					remaining -= wxfbbf.ohecwr(8);
				}
				if (remaining > wxfbbf.ohecwr(0))
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					for (int bit = wxfbbf.ohecwr(0); bit < remaining; bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[bit];
						offset += wxfbbf.ohecwr(1);
					}
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqw(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int[][] table = converter.cnqfso;
			// Same pattern with a different constant for both the dataSkip divisor and the group
			// size.
			dataSkip /= wxfbbf.ohecwr(2);
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				int[] bits;
				int remaining = width;
				while (remaining >= wxfbbf.ohecwr(2))
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					for (int bit = wxfbbf.ohecwr(0); bit < wxfbbf.ohecwr(2); bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[bit];
						offset += wxfbbf.ohecwr(1);
					}
					remaining -= wxfbbf.ohecwr(2);
				}
				if (remaining > wxfbbf.ohecwr(0))
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					for (int bit = wxfbbf.ohecwr(0); bit < remaining; bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[bit];
						offset += wxfbbf.ohecwr(1);
					}
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqx(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int[][] table = converter.cnqfso;
			// Same pattern again, with its own group size; the remainder test is written against
			// literal zero.
			dataSkip /= wxfbbf.ohecwr(6);
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				int[] bits;
				int remaining = width;
				while (remaining >= wxfbbf.ohecwr(6))
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					for (int bit = wxfbbf.ohecwr(0); bit < wxfbbf.ohecwr(6); bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[bit];
						offset += wxfbbf.ohecwr(1);
					}
					remaining -= wxfbbf.ohecwr(6);
				}
				if (remaining != 0)
				{
					bits = table[data[dataOffset]];
					dataOffset += wxfbbf.ohecwr(1);
					for (int bit = wxfbbf.ohecwr(0); bit < remaining; bit += wxfbbf.ohecwr(1))
					{
						pixels[offset] = bits[bit];
						offset += wxfbbf.ohecwr(1);
					}
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqy(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int step = converter.cnqfsd;
			// dataSkip is scaled by the sample size once, so callers express the row gap in
			// samples and it is applied here in bytes.
			dataSkip *= step;
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				int remaining = width;
				// The full-group loop and the remainder loop do identical per-pixel work. The
				// split only affects loop bookkeeping, and each row still writes exactly width
				// pixels.
				while (remaining >= wxfbbf.ohecwr(8))
				{
					for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(8); i += wxfbbf.ohecwr(1))
					{
						// Three bytes of the sample, at dataOffset and at two fixed distances
						// after it, go to hbpmpp. Those distances must stay inside data for the
						// final pixel.
						pixels[offset] = hbpmpp(data[dataOffset], data[dataOffset + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(6)]);
						offset += wxfbbf.ohecwr(1);
						dataOffset += step;
					}
					remaining -= wxfbbf.ohecwr(8);
				}
				if (remaining > wxfbbf.ohecwr(0))
				{
					for (int i = remaining; i > wxfbbf.ohecwr(0); i -= wxfbbf.ohecwr(1))
					{
						pixels[offset] = hbpmpp(data[dataOffset], data[dataOffset + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(6)]);
						offset += wxfbbf.ohecwr(1);
						dataOffset += step;
					}
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmqz(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int step = converter.cnqfsd;
			dataSkip *= step;
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				int remaining = width;
				while (remaining >= wxfbbf.ohecwr(8))
				{
					for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(8); i += wxfbbf.ohecwr(1))
					{
						// Same as hbpmqy but with a fourth byte of the sample also passed, to
						// hbpmpq.
						pixels[offset] = hbpmpq(data[dataOffset], data[dataOffset + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(6)], data[dataOffset + wxfbbf.ohecwr(7)]);
						dataOffset += step;
						offset += wxfbbf.ohecwr(1);
					}
					remaining -= wxfbbf.ohecwr(8);
				}
				if (remaining > wxfbbf.ohecwr(0))
				{
					for (int i = remaining; i > wxfbbf.ohecwr(0); i -= wxfbbf.ohecwr(1))
					{
						pixels[offset] = hbpmpq(data[dataOffset], data[dataOffset + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(6)], data[dataOffset + wxfbbf.ohecwr(7)]);
						offset += wxfbbf.ohecwr(1);
						dataOffset += step;
					}
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}

		private static void hbpmra(wxewcz converter, int[] pixels, int offset, int skip, int x, int y, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int step = converter.cnqfsd;
			dataSkip *= step;
			while (height > wxfbbf.ohecwr(0))
			{
				height -= wxfbbf.ohecwr(1);
				x = width;
				while (x > wxfbbf.ohecwr(0))
				{
					x -= wxfbbf.ohecwr(1);
					// The byte at a fixed distance into the sample scales each of the three colour
					// bytes: each is multiplied by it, a constant is added, and the sum is divided
					// by another constant. The scaled colours are then passed with the byte itself
					// to hbpmpq.
					int alpha = data[dataOffset + wxfbbf.ohecwr(7)];
					int red = (data[dataOffset] * alpha + wxfbbf.ohecwr(212)) / wxfbbf.ohecwr(28);
					int green = (data[dataOffset + wxfbbf.ohecwr(1)] * alpha + wxfbbf.ohecwr(212)) / wxfbbf.ohecwr(28);
					int blue = (data[dataOffset + wxfbbf.ohecwr(6)] * alpha + wxfbbf.ohecwr(212)) / wxfbbf.ohecwr(28);
					pixels[offset] = hbpmpq(red, green, blue, alpha);
					offset += wxfbbf.ohecwr(1);
					dataOffset += step;
				}
				offset += skip;
				dataOffset += dataSkip;
			}
		}
	}
}
