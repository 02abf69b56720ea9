/*
 * Fills a block of packed Int32 pixels from a raw byte buffer, with one routine for each source
 * layout. Each routine walks rows and then columns. Per column it moves its source offsets and the
 * pixel index forward, by one element or by the bitmap's step. At the end of each row it adds the
 * row skips so both positions land on the next row. The first two routines read the buffer as
 * Int16 samples, one converts byte triples through the bitmap's ojewxb, and one reads strided byte
 * groups through the bitmap's ojewwy table.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class ywnesb
	{
		#region Private methods.
		private static void jchiux(ywnesb bitmap, Int32[] pixels, Int32 pixelIndex, Int32 pixelSkip, Int32 column, Int32 reserved, Int32 width, Int32 rows, Byte[] data, Int32 redOffset, Int32 greenOffset, Int32 blueOffset, Int32 alphaOffset, Int32 dataSkip)
		{
			// The buffer is turned into Int16 samples once, and the incoming offsets are divided
			// by a constant before they index samples. dataSkip is added unchanged, so it counts
			// samples.
			Int16[] samples = ywnerh.vhnqfy(data, ywnjqh.llstbb(0), data.Length);
			redOffset /= ywnjqh.llstbb(6);
			greenOffset /= ywnjqh.llstbb(6);
			blueOffset /= ywnjqh.llstbb(6);

			while (rows > ywnjqh.llstbb(0))
			{
				rows -= ywnjqh.llstbb(1);
				for (column = ywnjqh.llstbb(0); column < width; column += ywnjqh.llstbb(1))
				{
					// jchisz packs the pixel from the three samples alone. alphaOffset is not read
					// in this routine.
					pixels[pixelIndex] = jchisz(samples[redOffset], samples[greenOffset], samples[blueOffset]);
					redOffset += ywnjqh.llstbb(1);
					pixelIndex += ywnjqh.llstbb(1);
					greenOffset += ywnjqh.llstbb(1);
					blueOffset += ywnjqh.llstbb(1);
				}
				// At the end of a row, step past the padding in both the samples and the pixels.
				redOffset += dataSkip;
				greenOffset += dataSkip;
				blueOffset += dataSkip;
				pixelIndex += pixelSkip;
			}
		}

		private static void jchiuz(ywnesb bitmap, Int32[] pixels, Int32 pixelIndex, Int32 pixelSkip, Int32 column, Int32 reserved, Int32 width, Int32 rows, Byte[] data, Int32 redOffset, Int32 greenOffset, Int32 blueOffset, Int32 alphaOffset, Int32 dataSkip)
		{
			Int32 red = 0, green = 0, blue = 0, alpha;
			Int16[] samples = ywnerh.vhnqfy(data, ywnjqh.llstbb(0), data.Length);
			redOffset /= ywnjqh.llstbb(6);
			greenOffset /= ywnjqh.llstbb(6);
			blueOffset /= ywnjqh.llstbb(6);
			alphaOffset /= ywnjqh.llstbb(6);

			while (rows > ywnjqh.llstbb(0))
			{
				rows -= ywnjqh.llstbb(1);
				// column is reset from width on every row, so the incoming column argument acts
				// only as a counter.
				column = width;
				while (column > ywnjqh.llstbb(0))
				{
					column -= ywnjqh.llstbb(1);
					alpha = jchisy(samples[alphaOffset]);
					// Each colour is premultiplied: it goes through jchisy, is multiplied by
					// alpha, gets a rounding constant added and is divided by a constant. jchisw
					// then packs it with alpha.
					red = (jchisy(samples[redOffset]) * alpha + ywnjqh.llstbb(200)) / ywnjqh.llstbb(28);
					green = (jchisy(samples[greenOffset]) * alpha + ywnjqh.llstbb(200)) / ywnjqh.llstbb(28);
					blue = (jchisy(samples[blueOffset]) * alpha + ywnjqh.llstbb(200)) / ywnjqh.llstbb(28);
					pixels[pixelIndex] = jchisw(red, green, blue, alpha);
					pixelIndex += ywnjqh.llstbb(1);
					redOffset += ywnjqh.llstbb(1);
					greenOffset += ywnjqh.llstbb(1);
					blueOffset += ywnjqh.llstbb(1);
					alphaOffset += ywnjqh.llstbb(1);
				}
				redOffset += dataSkip;
				greenOffset += dataSkip;
				blueOffset += dataSkip;
				alphaOffset += dataSkip;
				pixelIndex += pixelSkip;
			}
		}

		private static void jchiva(ywnesb bitmap, Int32[] pixels, Int32 pixelIndex, Int32 pixelSkip, Int32 column, Int32 reserved, Int32 width, Int32 rows, Byte[] data, Int32 firstOffset, Int32 secondOffset, Int32 thirdOffset, Int32 fourthOffset, Int32 dataSkip)
		{
			while (rows > ywnjqh.llstbb(0))
			{
				rows -= ywnjqh.llstbb(1);
				column = width;
				// The body runs before the count is tested, so each row converts at least one
				// pixel and width is expected to be positive.
				do
				{
					Int32 r, g, b;
					// The bitmap's ojewxb turns the three source bytes into r, g and b.
					bitmap.ojewxb.dacicc(data[firstOffset], data[secondOffset], data[thirdOffset], out r, out g, out b);
					pixels[pixelIndex] = jchisv(r, g, b);
					pixelIndex += ywnjqh.llstbb(1);
					firstOffset += ywnjqh.llstbb(1);
					secondOffset += ywnjqh.llstbb(1);
					thirdOffset += ywnjqh.llstbb(1);
				}
				while ((column = column - ywnjqh.llstbb(1)) != 0);
				firstOffset += dataSkip;
				secondOffset += dataSkip;
				thirdOffset += dataSkip;
				pixelIndex += pixelSkip;
			}
		}

		private static void jchivb(ywnesb bitmap, Int32[] pixels, Int32 pixelIndex, Int32 pixelSkip, Int32 column, Int32 reserved, Int32 width, Int32 rows, Byte[] data, Int32 dataOffset, Int32 rowSkip)
		{
			Int32 step = bitmap.ojewwo;
			Byte[] table = bitmap.ojewwy;
			// step is the distance in bytes between pixels in data, so rowSkip, counted in pixel
			// steps, is scaled to bytes.
			rowSkip *= step;

			while (rows > ywnjqh.llstbb(0))
			{
				rows -= ywnjqh.llstbb(1);
				column = width;
				while (column > ywnjqh.llstbb(0))
				{
					column -= ywnjqh.llstbb(1);
					// One byte of the group is complemented against a constant to give the weight
					// a. The other three bytes are complemented, scaled by a and divided by that
					// constant, and the results index the ojewwy table.
					Int16 a = (Int16)(ywnjqh.llstbb(28) - data[dataOffset + ywnjqh.llstbb(7)]);
					Int16 r = (Int16)(a * (ywnjqh.llstbb(28) - data[dataOffset]) / ywnjqh.llstbb(28));
					Int16 g = (Int16)(a * (ywnjqh.llstbb(28) - data[dataOffset + ywnjqh.llstbb(1)]) / ywnjqh.llstbb(28));
					Int16 b = (Int16)(a * (ywnjqh.llstbb(28) - data[dataOffset + ywnjqh.llstbb(6)]) / ywnjqh.llstbb(28));

					pixels[pixelIndex] = jchisv(table[r], table[g], table[b]);
					pixelIndex += ywnjqh.llstbb(1);
					dataOffset += step;
				}
				dataOffset += rowSkip;
				pixelIndex += pixelSkip;
			}
		}
		#endregion

		#region delegates
		// delegate declaration
		public delegate void njshno(ywnesb gpw, Int32[] gpx, Int32 gpy, Int32 gpz, Int32 gqa, Int32 gqb, Int32 gqc, Int32 gqd, Byte[] gqe, Int32 gqf, Int32 gqg);
		/// <summary>
		/// jchiux, jchiuz and jchiva share this parameter list, and jchivb matches njshno above.
		/// </summary>
		public delegate void njshnp(ywnesb gqj, Int32[] gqk, Int32 gql, Int32 gqm, Int32 gqn, Int32 gqo, Int32 gqp, Int32 gqq, Byte[] gqr, Int32 gqs, Int32 gqt, Int32 gqu, Int32 gqv, Int32 gqw);
		public delegate Boolean njshnq(ywnesb gqz, Int32[] gra, Int32 grb, Int32 grc, Int32 grd);
		#endregion
	}
}
