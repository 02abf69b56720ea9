/*
 * Converts decoded image sample data into packed integer pixels for a rectangular region. All six
 * routines share one signature: they walk the region row by row, writing into pixels from
 * pixelIndex and adding pixelSkip after each row, while reading data from dataOffset and adding a
 * rescaled dataSkip after each row. The decoder's cnqfsd field gives the per-pixel step for four
 * routines, and hbpmrg depends on the decoder's cnqfsr converter, so both must be set before those
 * routines run. The routines differ in sample layout: short samples with or without alpha, byte
 * samples combined with a complemented fourth byte, bytes run through a two-stage converter, and
 * values named cb and cr shared by a block or a pair of pixels.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class wxewcz
	{
		/// <summary>
		/// Per-pixel step through interleaved data, read by hbpmrb, hbpmrd, hbpmre and hbpmrf; each
		/// of them multiplies dataSkip by it, so callers give the row skip in pixels.
		/// </summary>
		private short cnqfsd;

        /// <summary>
        /// Converter used only by hbpmrg: xdxtuv turns three samples into three floats, then xdxtuw
        /// turns those floats into three integer channels.
        /// </summary>
        private wxewdb cnqfsr;

		/// <summary>
		/// Packs the first three short samples of each pixel through hbpmpt; any further samples
		/// per pixel are stepped over by samplesPerPixel.
		/// </summary>
		private static void hbpmrb(wxewcz decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int samplesPerPixel = decoder.cnqfsd;
			// The bytes from dataOffset to the end are read as a short array, and from here on
			// only sampleIndex, counted from zero in that array, tracks the read position;
			// dataOffset is not used again.
			short[] samples = wxewcf.dsgfao(data, dataOffset, data.Length - dataOffset);
			dataSkip *= samplesPerPixel;
			int sampleIndex = wxfbbf.ohecwr(0);
			for ( ; height > wxfbbf.ohecwr(0); height -= wxfbbf.ohecwr(1))
			{
				for (column = width; column > wxfbbf.ohecwr(0); column -= wxfbbf.ohecwr(1))
				{
					pixels[pixelIndex] = hbpmpt(samples[sampleIndex], samples[sampleIndex + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(6)]);
					pixelIndex += wxfbbf.ohecwr(1);
					sampleIndex += samplesPerPixel;
				}
				pixelIndex += pixelSkip;
				sampleIndex += dataSkip;
			}
		}

		/// <summary>
		/// Reads four short samples per pixel, taking the one at offset ohecwr(7) as alpha and
		/// scaling each colour sample by it before packing with hbpmpq.
		/// </summary>
		private static void hbpmrd(wxewcz decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			int samplesPerPixel = decoder.cnqfsd;
			int sampleIndex = wxfbbf.ohecwr(0);
			short[] samples = wxewcf.dsgfao(data, dataOffset, data.Length - dataOffset);
			dataSkip *= samplesPerPixel;
			for ( ; height > wxfbbf.ohecwr(0); height -= wxfbbf.ohecwr(1))
			{
				for (column = width; column > wxfbbf.ohecwr(0); column -= wxfbbf.ohecwr(1))
				{
					int alpha = hbpmps(samples[sampleIndex + wxfbbf.ohecwr(7)]);
					// Each colour is the product of its hbpmps value and alpha, plus a fixed
					// offset, divided by a fixed divisor; green and blue repeat the same
					// arithmetic.
					int red = (hbpmps(samples[sampleIndex]) * alpha + wxfbbf.ohecwr(212)) / wxfbbf.ohecwr(28);
					int green = (hbpmps(samples[sampleIndex + wxfbbf.ohecwr(1)]) * alpha + wxfbbf.ohecwr(212)) / wxfbbf.ohecwr(28);
					int blue = (hbpmps(samples[sampleIndex + wxfbbf.ohecwr(6)]) * alpha + wxfbbf.ohecwr(212)) / wxfbbf.ohecwr(28);
					pixels[pixelIndex] = hbpmpq(red, green, blue, alpha);
					pixelIndex += wxfbbf.ohecwr(1);
					sampleIndex += samplesPerPixel;
				}
				pixelIndex += pixelSkip;
				sampleIndex += dataSkip;
			}
		}

		/// <summary>
		/// Reads byte samples in place, with no array conversion, advancing dataOffset itself, and
		/// packs colour plus the byte at offset ohecwr(2) as alpha.
		/// </summary>
		private static void hbpmre(wxewcz decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			short bytesPerPixel = decoder.cnqfsd;
			int step = bytesPerPixel;
			dataSkip *= step;
			for ( ; height > wxfbbf.ohecwr(0); height -= wxfbbf.ohecwr(1))
			{
				int remaining = width;
				// Whole groups of ohecwr(8) pixels go through the inner loop first, and remaining
				// counts down by one group per pass.
				while (remaining >= wxfbbf.ohecwr(8))
				{
					for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(8); i += wxfbbf.ohecwr(1))
					{
						// Each colour is the complement of its byte, multiplied by the complement
						// of the byte at offset ohecwr(7) and divided by the same constant, so a
						// larger fourth byte darkens all three channels.
						short inverseBlack = (short)(wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(7)]);
						short red = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset]) / wxfbbf.ohecwr(28));
						short green = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(1)]) / wxfbbf.ohecwr(28));
						short blue = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(6)]) / wxfbbf.ohecwr(28));
						// The alpha byte is packed as read, with no complement applied.
						short alpha = data[dataOffset + wxfbbf.ohecwr(2)];
						pixels[pixelIndex] = hbpmpq(red, green, blue, alpha);
						pixelIndex += wxfbbf.ohecwr(1);
						dataOffset += step;
					}
					remaining -= wxfbbf.ohecwr(8);
				}
				// Pixels left over after whole groups run one at a time through the same formula,
				// but only when their count lies in the range this test accepts.
				if (remaining > wxfbbf.ohecwr(0) && remaining <= wxfbbf.ohecwr(35))
				{
					for (int count = remaining; count > wxfbbf.ohecwr(0); count -= wxfbbf.ohecwr(1))
					{
						short inverseBlack = (short)(wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(7)]);
						short red = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset]) / wxfbbf.ohecwr(28));
						short green = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(1)]) / wxfbbf.ohecwr(28));
						short blue = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(6)]) / wxfbbf.ohecwr(28));
						short alpha = data[dataOffset + wxfbbf.ohecwr(2)];
						pixels[pixelIndex] = hbpmpq(red, green, blue, alpha);
						pixelIndex += wxfbbf.ohecwr(1);
						dataOffset += step;
					}
				}
				pixelIndex += pixelSkip;
				dataOffset += dataSkip;
			}
		}

		/// <summary>
		/// Same per-pixel arithmetic and grouping as hbpmre, but packs only three channels with
		/// hbpmpp; the byte at offset ohecwr(2) is stepped over and not read.
		/// </summary>
		private static void hbpmrf(wxewcz decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			short bytesPerPixel = decoder.cnqfsd;
			int step = bytesPerPixel;
			dataSkip *= step;
			for ( ; height > wxfbbf.ohecwr(0); height -= wxfbbf.ohecwr(1))
			{
				int remaining = width;
				while (remaining >= wxfbbf.ohecwr(8))
				{
					for (int i = wxfbbf.ohecwr(0); i < wxfbbf.ohecwr(8); i += wxfbbf.ohecwr(1))
					{
						short inverseBlack = (short)(wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(7)]);
						short red = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset]) / wxfbbf.ohecwr(28));
						short green = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(1)]) / wxfbbf.ohecwr(28));
						short blue = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(6)]) / wxfbbf.ohecwr(28));
						pixels[pixelIndex] = hbpmpp(red, green, blue);
						pixelIndex += wxfbbf.ohecwr(1);
						dataOffset += step;
					}
					remaining -= wxfbbf.ohecwr(8);
				}
				if (remaining > wxfbbf.ohecwr(0) && remaining <= wxfbbf.ohecwr(35))
				{
					for (int count = remaining; count > wxfbbf.ohecwr(0); count -= wxfbbf.ohecwr(1))
					{
						short inverseBlack = (short)(wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(7)]);
						short red = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset]) / wxfbbf.ohecwr(28));
						short green = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(1)]) / wxfbbf.ohecwr(28));
						short blue = (short)(inverseBlack * (wxfbbf.ohecwr(28) - data[dataOffset + wxfbbf.ohecwr(6)]) / wxfbbf.ohecwr(28));
						pixels[pixelIndex] = hbpmpp(red, green, blue);
						pixelIndex += wxfbbf.ohecwr(1);
						dataOffset += step;
					}
				}
				pixelIndex += pixelSkip;
				dataOffset += dataSkip;
			}
		}

		/// <summary>
		/// Feeds each pixel's first byte unsigned and next two bytes as signed through the
		/// decoder's cnqfsr converter, then packs the resulting integer channels.
		/// </summary>
		private static void hbpmrg(wxewcz decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			// The step here is the fixed ohecwr(7), not cnqfsd, so the data must use that layout
			// whatever the decoder's sample count.
			dataSkip *= wxfbbf.ohecwr(7);
			for ( ; height > wxfbbf.ohecwr(0); height -= wxfbbf.ohecwr(1))
			{
				for (column = width; column > wxfbbf.ohecwr(0); column -= wxfbbf.ohecwr(1))
				{
					float c1, c2, c3;
					// Casting to sbyte makes byte values above 127 negative before they reach
					// xdxtuv; the first byte stays unsigned.
					decoder.cnqfsr.xdxtuv(data[dataOffset], (sbyte)data[dataOffset + wxfbbf.ohecwr(1)], (sbyte)data[dataOffset + wxfbbf.ohecwr(6)], out c1, out c2, out c3);
					int red, green, blue;
					decoder.cnqfsr.xdxtuw(c1, c2, c3, out red, out green, out blue);
					pixels[pixelIndex] = hbpmpp(red, green, blue);
					pixelIndex += wxfbbf.ohecwr(1);
					dataOffset += wxfbbf.ohecwr(7);
				}
				pixelIndex += pixelSkip;
				dataOffset += dataSkip;
			}
		}

		/// <summary>
		/// Fills pixels in blocks that span two output rows, where every block shares one cb and
		/// one cr byte and supplies a separate first value per written pixel through hbpmqn.
		/// </summary>
		private static void hbpmrh(wxewcz decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			// Rescales the row skip from pixels into the data units consumed per block.
			dataSkip = dataSkip / wxfbbf.ohecwr(6) * wxfbbf.ohecwr(5);
			// Tracks the same column one row below, counting the pixelSkip padding that sits at
			// the end of each output row.
			int nextRowIndex = pixelIndex + width + pixelSkip;
			for ( ; height >= wxfbbf.ohecwr(6); height -= wxfbbf.ohecwr(6))
			{
				for (column = width; column >= wxfbbf.ohecwr(6); column -= wxfbbf.ohecwr(6))
				{
					int cb = data[dataOffset + wxfbbf.ohecwr(2)];
					int cr = data[dataOffset + wxfbbf.ohecwr(29)];
					// Each block writes two adjacent pixels on this row and two through
					// nextRowIndex on the row below, all four sharing cb and cr.
					decoder.hbpmqn(out pixels[pixelIndex], data[dataOffset], cb, cr);
					decoder.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(1)], cb, cr);
					decoder.hbpmqn(out pixels[nextRowIndex], data[dataOffset + wxfbbf.ohecwr(6)], cb, cr);
					decoder.hbpmqn(out pixels[nextRowIndex + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(7)], cb, cr);
					dataOffset += wxfbbf.ohecwr(5);
					pixelIndex += wxfbbf.ohecwr(6);
					nextRowIndex += wxfbbf.ohecwr(6);
				}
				// An odd leftover column still reads a full block of data but writes only one
				// pixel per row.
				if (column == wxfbbf.ohecwr(1))
				{
					int cb = data[dataOffset + wxfbbf.ohecwr(2)];
					int cr = data[dataOffset + wxfbbf.ohecwr(29)];
					decoder.hbpmqn(out pixels[pixelIndex], data[dataOffset], cb, cr);
					decoder.hbpmqn(out pixels[nextRowIndex], data[dataOffset + wxfbbf.ohecwr(6)], cb, cr);
					nextRowIndex += wxfbbf.ohecwr(1);
					pixelIndex += wxfbbf.ohecwr(1);
					dataOffset += wxfbbf.ohecwr(5);
				}
				// Moves both indexes past the row just filled through nextRowIndex, so the next
				// pass starts on rows not yet written.
				pixelIndex += pixelSkip * wxfbbf.ohecwr(6) + width;
				nextRowIndex += pixelSkip * wxfbbf.ohecwr(6) + width;
				dataOffset += dataSkip;
			}
			// A single leftover row writes only the upper pixels of each block, skipping the
			// values meant for the row below.
			if (height != wxfbbf.ohecwr(1))
				return;
			for (column = width; column >= wxfbbf.ohecwr(6); column -= wxfbbf.ohecwr(6))
			{
				int cb = data[dataOffset + wxfbbf.ohecwr(2)];
				int cr = data[dataOffset + wxfbbf.ohecwr(29)];
				decoder.hbpmqn(out pixels[pixelIndex], data[dataOffset], cb, cr);
				decoder.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(1)], cb, cr);
				dataOffset += wxfbbf.ohecwr(5);
				pixelIndex += wxfbbf.ohecwr(6);
				nextRowIndex += wxfbbf.ohecwr(6);
			}
			if (column == wxfbbf.ohecwr(1))
			{
				int cb = data[dataOffset + wxfbbf.ohecwr(2)];
				int cr = data[dataOffset + wxfbbf.ohecwr(29)];
				decoder.hbpmqn(out pixels[pixelIndex], data[dataOffset], cb, cr);
			}
		}

		/// <summary>
		/// Converts pixel pairs that share the cb and cr bytes stored after their two first bytes,
		/// one row at a time.
		/// </summary>
		private static void hbpmri(wxewcz decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataOffset, int dataSkip)
		{
			dataSkip = dataSkip * wxfbbf.ohecwr(2) / wxfbbf.ohecwr(6);
			// The row loop is do-while, so its body runs before the counter is tested. Callers must
			// pass a nonzero height, or the counter passes zero and keeps decrementing. The pair
			// loop tests its counter first, so a width of one converts no pair.
			do
			{
				// The shift counts whole pairs; an odd final pixel is handled separately below.
				column = width >> wxfbbf.ohecwr(1);
				for (; column > wxfbbf.ohecwr(0); column -= wxfbbf.ohecwr(1))
				{
					int cb = data[dataOffset + wxfbbf.ohecwr(6)];
					int cr = data[dataOffset + wxfbbf.ohecwr(7)];
					decoder.hbpmqn(out pixels[pixelIndex], data[dataOffset], cb, cr);
					decoder.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], data[dataOffset + wxfbbf.ohecwr(1)], cb, cr);
					pixelIndex += wxfbbf.ohecwr(6);
					dataOffset += wxfbbf.ohecwr(2);
				}
				// The odd pixel still advances dataOffset by a full pair's data, so the next row
				// starts at the expected place.
				if ((width & wxfbbf.ohecwr(1)) != 0)
				{
					int cb = data[dataOffset + wxfbbf.ohecwr(6)];
					int cr = data[dataOffset + wxfbbf.ohecwr(7)];
					decoder.hbpmqn(out pixels[pixelIndex], data[dataOffset], cb, cr);
					pixelIndex += wxfbbf.ohecwr(1);
					dataOffset += wxfbbf.ohecwr(2);
				}
				pixelIndex += pixelSkip;
				dataOffset += dataSkip;
			}
			while ((height -= wxfbbf.ohecwr(1)) != 0);
		}
	}
}
