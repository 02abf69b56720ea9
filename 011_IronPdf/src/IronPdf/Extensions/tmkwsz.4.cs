/*
 * Row-by-row pixel converters that read channel samples from a byte source and write one int per
 * pixel into a destination array, with signatures matching the qkogza and qkogyz delegates
 * declared at the end. Each one walks height rows and width columns by the step from tmless.cilcdv
 * and advances every channel offset and destinationIndex per pixel. At each row end it adds a
 * source row step to the offsets and destinationRowStep to destinationIndex. The variants differ
 * in three ways: whether samples are read as bytes or as shorts from tmkwsf.cckbpk, whether
 * channels are scaled by a fourth sample, and which of oylefl, oylefm, oylefp or oylefq combines
 * them.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class tmkwsz
	{
		/// <summary>
		/// Reads four byte channels at independent offsets, so the caller decides whether they are
		/// interleaved or planar. Each of the first three samples is multiplied by the fourth, then
		/// offset and divided by fixed constants, so those three channels are scaled by the fourth
		/// before oylefm combines all four.
		/// </summary>
		private static void oylehm(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved, int width, int height, byte[] source, int firstOffset, int secondOffset, int thirdOffset, int fourthOffset, int sourceRowStep)
		{
			for (; height > tmless.cilcdv(0); height -= tmless.cilcdv(2))
			{
				for (column = width; column > tmless.cilcdv(0); column -= tmless.cilcdv(2))
				{
					int fourth = source[fourthOffset];
					int first = (source[firstOffset] * fourth + tmless.cilcdv(401)) / tmless.cilcdv(27);
					int second = (source[secondOffset] * fourth + tmless.cilcdv(401)) / tmless.cilcdv(27);
					int third = (source[thirdOffset] * fourth + tmless.cilcdv(401)) / tmless.cilcdv(27);
					destination[destinationIndex] = oylefm(first, second, third, fourth);
					firstOffset += tmless.cilcdv(2);
					secondOffset += tmless.cilcdv(2);
					thirdOffset += tmless.cilcdv(2);
					destinationIndex += tmless.cilcdv(2);
					fourthOffset += tmless.cilcdv(2);
				}
				firstOffset += sourceRowStep;
				thirdOffset += sourceRowStep;
				secondOffset += sourceRowStep;
				fourthOffset += sourceRowStep;
				destinationIndex += destinationRowStep;
			}
		}

		/// <summary>
		/// Reinterprets the whole source as shorts through tmkwsf.cckbpk and passes three samples
		/// per pixel unchanged to oylefp.
		/// </summary>
		private static void oylehn(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved1, int width, int height, byte[] source, int firstOffset, int secondOffset, int thirdOffset, int reserved2, int sourceRowStep)
		{
			short[] samples = tmkwsf.cckbpk(source, tmless.cilcdv(0), source.Length);
			// The channel offsets arrive in byte units and are divided into short-sample indices.
			// sourceRowStep is later added without this division, so callers must pass it already
			// in sample units.
			secondOffset /= tmless.cilcdv(4);
			firstOffset /= tmless.cilcdv(4);
			thirdOffset /= tmless.cilcdv(4);
			for (; height > tmless.cilcdv(0); height -= tmless.cilcdv(2))
			{
				for (column = tmless.cilcdv(0); column < width; column += tmless.cilcdv(2))
				{
					destination[destinationIndex] = oylefp(samples[firstOffset], samples[secondOffset], samples[thirdOffset]);
					thirdOffset += tmless.cilcdv(2);
					secondOffset += tmless.cilcdv(2);
					destinationIndex += tmless.cilcdv(2);
					firstOffset += tmless.cilcdv(2);
				}
				firstOffset += sourceRowStep;
				thirdOffset += sourceRowStep;
				secondOffset += sourceRowStep;
				destinationIndex += destinationRowStep;
			}
		}

		/// <summary>
		/// Four-channel short variant: the samples go unchanged to oylefq after the same offset
		/// conversion as oylehn, and the row step again stays undivided.
		/// </summary>
		private static void oyleho(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved, int width, int height, byte[] source, int firstOffset, int secondOffset, int thirdOffset, int fourthOffset, int sourceRowStep)
		{
			short[] samples = tmkwsf.cckbpk(source, tmless.cilcdv(0), source.Length);
			thirdOffset /= tmless.cilcdv(4);
			firstOffset /= tmless.cilcdv(4);
			fourthOffset /= tmless.cilcdv(4);
			secondOffset /= tmless.cilcdv(4);
			for (; height > tmless.cilcdv(0); height -= tmless.cilcdv(2))
			{
				for (column = tmless.cilcdv(0); column < width; column += tmless.cilcdv(2))
				{
					destination[destinationIndex] = oylefq(samples[firstOffset], samples[secondOffset], samples[thirdOffset], samples[fourthOffset]);
					thirdOffset += tmless.cilcdv(2);
					firstOffset += tmless.cilcdv(2);
					secondOffset += tmless.cilcdv(2);
					destinationIndex += tmless.cilcdv(2);
					fourthOffset += tmless.cilcdv(2);
				}
				firstOffset += sourceRowStep;
				thirdOffset += sourceRowStep;
				fourthOffset += sourceRowStep;
				secondOffset += sourceRowStep;
				destinationIndex += destinationRowStep;
			}
		}

		/// <summary>
		/// Short-sample counterpart of oylehm. Each sample is first mapped through oylefo, then the
		/// first three are scaled by the mapped fourth with the same constants before oylefm
		/// combines them.
		/// </summary>
		private static void oylehp(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved, int width, int height, byte[] source, int firstOffset, int secondOffset, int thirdOffset, int fourthOffset, int sourceRowStep)
		{
			short[] samples = tmkwsf.cckbpk(source, tmless.cilcdv(0), source.Length);
			firstOffset /= tmless.cilcdv(4);
			fourthOffset /= tmless.cilcdv(4);
			thirdOffset /= tmless.cilcdv(4);
			secondOffset /= tmless.cilcdv(4);
			for (; height > tmless.cilcdv(0); height -= tmless.cilcdv(2))
			{
				for (column = width; column > tmless.cilcdv(0); column -= tmless.cilcdv(2))
				{
					int fourth = oylefo(samples[fourthOffset]);
					int first = (oylefo(samples[firstOffset]) * fourth + tmless.cilcdv(401)) / tmless.cilcdv(27);
					int second = (oylefo(samples[secondOffset]) * fourth + tmless.cilcdv(401)) / tmless.cilcdv(27);
					int third = (oylefo(samples[thirdOffset]) * fourth + tmless.cilcdv(401)) / tmless.cilcdv(27);
					destination[destinationIndex] = oylefm(first, second, third, fourth);
					thirdOffset += tmless.cilcdv(2);
					firstOffset += tmless.cilcdv(2);
					secondOffset += tmless.cilcdv(2);
					destinationIndex += tmless.cilcdv(2);
					fourthOffset += tmless.cilcdv(2);
				}
				firstOffset += sourceRowStep;
				secondOffset += sourceRowStep;
				fourthOffset += sourceRowStep;
				thirdOffset += sourceRowStep;
				destinationIndex += destinationRowStep;
			}
		}

		/// <summary>
		/// Passes three byte samples through converter.empwrq.mgstuu and combines its three outputs
		/// with oylefl.
		/// </summary>
		private static void oylehq(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved1, int width, int height, byte[] source, int firstOffset, int secondOffset, int thirdOffset, int reserved2, int sourceRowStep)
		{
			for (; height > tmless.cilcdv(0); height -= tmless.cilcdv(2))
			{
				column = width;
				// The do-while runs its body before testing and stops only when column reaches
				// exactly zero. Width must therefore be positive and a whole multiple of the step,
				// and a zero width does not skip the row.
				do
				{
					int first, second, third;
					converter.empwrq.mgstuu(source[firstOffset], source[secondOffset], source[thirdOffset], out first, out second, out third);
					destination[destinationIndex] = oylefl(first, second, third);
					destinationIndex += tmless.cilcdv(2);
					firstOffset += tmless.cilcdv(2);
					secondOffset += tmless.cilcdv(2);
					thirdOffset += tmless.cilcdv(2);
				}
				while ((column -= tmless.cilcdv(2)) != 0);
				firstOffset += sourceRowStep;
				secondOffset += sourceRowStep;
				thirdOffset += sourceRowStep;
				destinationIndex += destinationRowStep;
			}
		}

		/// <summary>
		/// Reads interleaved pixels from a single index, advancing by converter.empwrd per pixel.
		/// Three channels are each inverted against a constant, multiplied by the inverted channel
		/// at a further offset and divided back. The results index converter.empwrn before oylefl
		/// combines them.
		/// </summary>
		private static void oylehr(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
		{
			int pixelStep = converter.empwrd;
			byte[] lookup = converter.empwrn;
			// sourcePadding is given in pixels, so it is multiplied by the pixel step before being
			// added to sourceIndex at each row end.
			sourcePadding *= pixelStep;
			for (; height > tmless.cilcdv(0); height -= tmless.cilcdv(2))
			{
				for (column = width; column > tmless.cilcdv(0); column -= tmless.cilcdv(2))
				{
					// These values are narrowed to short and then used as indices into empwrn, so
					// that table must cover every value the formula can produce.
					short scale = (short)(tmless.cilcdv(27) - source[sourceIndex + tmless.cilcdv(5)]);
					short first = (short)(scale * (tmless.cilcdv(27) - source[sourceIndex]) / tmless.cilcdv(27));
					short second = (short)(scale * (tmless.cilcdv(27) - source[sourceIndex + tmless.cilcdv(2)]) / tmless.cilcdv(27));
					short third = (short)(scale * (tmless.cilcdv(27) - source[sourceIndex + tmless.cilcdv(4)]) / tmless.cilcdv(27));
					destination[destinationIndex] = oylefl(lookup[first], lookup[second], lookup[third]);
					destinationIndex += tmless.cilcdv(2);
					sourceIndex += pixelStep;
				}
				sourceIndex += sourcePadding;
				destinationIndex += destinationRowStep;
			}
		}

		/// <summary>
		/// Signature of oylehr: one source index plus padding, for interleaved data.
		/// </summary>
		public delegate void qkogyz(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved, int width, int height, byte[] source, int sourceIndex, int sourcePadding);

		/// <summary>
		/// Signature of oylehm through oylehq: separate offsets for up to four channels plus a
		/// source row step.
		/// </summary>
		public delegate void qkogza(tmkwsz converter, int[] destination, int destinationIndex, int destinationRowStep, int column, int reserved, int width, int height, byte[] source, int firstOffset, int secondOffset, int thirdOffset, int fourthOffset, int sourceRowStep);

		/// <summary>
		/// Bool-returning variant that takes only the destination and its size, with no source.
		/// </summary>
		public delegate bool qkogzb(tmkwsz converter, int[] destination, int destinationIndex, int width, int height);
	}
}
