/*
 * Converts rows of decoded samples into one int per pixel in an output array. Each routine walks
 * rows and columns, moving per-channel input indices by a fixed step per pixel and by inputSkip
 * per row, and moving outputIndex by outputSkip per row. The three-channel routines pass three
 * samples to bhdgvd. The four-channel routines also pass a fourth, and the scaled ones first
 * multiply the other three by it. The 16-bit routines read shorts made by newxcz.ovusas, and two
 * routines map samples through tables held on the decoder. The delegates fvxjlq and fvxjlr share
 * these signatures, so a caller can hold any of them.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Converts decoded jpeg component samples row by row into packed RGB pixels.
	/// </summary>
	internal partial class newxdt
	{
		/// <summary>
		/// Each row is converted in fixed-size blocks, then any tail, then the indices step to the
		/// next row; the outer loop counts rows down and stops once rows is no longer above its
		/// bound.
		/// </summary>
		private static void ConvertThreeChannels(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int index0, int index1, int index2, int index3, int inputSkip)
		{
			for (; rows > nexayw.uugero(0); rows -= nexayw.uugero(2))
			{
				int remaining = width;
				// The inner loop converts one block per pass, and remaining drops by the block
				// bound, so the loop never reads past the row.
				while (remaining >= nexayw.uugero(6))
				{
					for (int n = nexayw.uugero(0); n < nexayw.uugero(6); n += nexayw.uugero(2))
					{
						output[outputIndex] = bhdgvd((int)input[index0], (int)input[index1], (int)input[index2]);
						outputIndex += nexayw.uugero(2);
						index0 += nexayw.uugero(2);
						index1 += nexayw.uugero(2);
						index2 += nexayw.uugero(2);
					}
					remaining -= nexayw.uugero(6);
				}

				// The leftover tail is converted only when remaining lies between the lower and
				// upper bounds; otherwise the row moves on without it.
				if (remaining > nexayw.uugero(0) && remaining <= nexayw.uugero(33))
				{
					for (int n = remaining; n > nexayw.uugero(0); n -= nexayw.uugero(2))
					{
						output[outputIndex] = bhdgvd((int)input[index0], (int)input[index1], (int)input[index2]);
						outputIndex += nexayw.uugero(2);
						index0 += nexayw.uugero(2);
						index1 += nexayw.uugero(2);
						index2 += nexayw.uugero(2);
					}
				}

				// step forward one line
				index0 += inputSkip;
				index1 += inputSkip;
				index2 += inputSkip;
				outputIndex += outputSkip;
			}
		}

		/// <summary>
		/// The fourth sample is read as a factor, and each of the other three is multiplied by it.
		/// A rounding constant is added and the sum is divided by a constant before all four go to
		/// bhdgvd. Integer division truncates, so the added constant sets the rounding.
		/// </summary>
		private static void ConvertFourChannelsScaled(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int index0, int index1, int index2, int index3, int inputSkip)
		{
			for (; rows > nexayw.uugero(0); rows -= nexayw.uugero(2))
			{
				// The column parameter is overwritten and reused as the countdown, so the value a
				// caller passes for it is never read.
				for (column = width; column > nexayw.uugero(0); column -= nexayw.uugero(2))
				{
					int factor = input[index3];
					int value0 = (input[index0] * factor + nexayw.uugero(265)) / nexayw.uugero(27);
					int value1 = (input[index1] * factor + nexayw.uugero(265)) / nexayw.uugero(27);
					int value2 = (input[index2] * factor + nexayw.uugero(265)) / nexayw.uugero(27);
					output[outputIndex] = bhdgvd(value0, value1, value2, factor);
					outputIndex += nexayw.uugero(2);
					index0 += nexayw.uugero(2);
					index1 += nexayw.uugero(2);
					index2 += nexayw.uugero(2);
					index3 += nexayw.uugero(2);
				}

				index0 += inputSkip;
				index1 += inputSkip;
				index3 += inputSkip;
				index2 += inputSkip;
				outputIndex += outputSkip;
			}
		}

		private static void ConvertThreeChannels16(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int index0, int index1, int index2, int index3, int inputSkip)
		{
			// ovusas builds a short array from the whole input. The start indices are divided once
			// here, but inputSkip is later added undivided to the rescaled indices, so it is taken
			// in sample units.
			short[] samples = newxcz.ovusas(input, nexayw.uugero(0), input.Length);
			index0 /= nexayw.uugero(5);
			index1 /= nexayw.uugero(5);
			index2 /= nexayw.uugero(5);

			for (; rows > nexayw.uugero(0); rows -= nexayw.uugero(2))
			{
				for (column = nexayw.uugero(0); column < width; column += nexayw.uugero(2))
				{
					output[outputIndex] = bhdgvd(samples[index0], samples[index1], samples[index2]);
					outputIndex += nexayw.uugero(2);
					index0 += nexayw.uugero(2);
					index1 += nexayw.uugero(2);
					index2 += nexayw.uugero(2);
				}

				index0 += inputSkip;
				index2 += inputSkip;
				index1 += inputSkip;
				outputIndex += outputSkip;
			}
		}

		/// <summary>
		/// This routine works like ConvertThreeChannels16 but reads a fourth short channel and
		/// passes all four to bhdgvd.
		/// </summary>
		private static void ConvertFourChannels16(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int index0, int index1, int index2, int index3, int inputSkip)
		{
			short[] samples = newxcz.ovusas(input, nexayw.uugero(0), input.Length);
			index0 /= nexayw.uugero(5);
			index1 /= nexayw.uugero(5);
			index2 /= nexayw.uugero(5);
			index3 /= nexayw.uugero(5);

			for (; rows > nexayw.uugero(0); rows -= nexayw.uugero(2))
			{
				for (column = nexayw.uugero(0); column < width; column += nexayw.uugero(2))
				{
					output[outputIndex] = bhdgvd(samples[index0], samples[index1], samples[index2], samples[index3]);
					outputIndex += nexayw.uugero(2);
					index0 += nexayw.uugero(2);
					index1 += nexayw.uugero(2);
					index2 += nexayw.uugero(2);
					index3 += nexayw.uugero(2);
				}

				index0 += inputSkip;
				index1 += inputSkip;
				index3 += inputSkip;
				index2 += inputSkip;
				outputIndex += outputSkip;
			}
		}

		private static void ConvertFourChannelsScaled16(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int index0, int index1, int index2, int index3, int inputSkip)
		{
			// This routine indexes like ConvertFourChannels16, but each short first goes through
			// the one-argument bhdgvd before the multiply, round and divide step of
			// ConvertFourChannelsScaled.
			short[] samples = newxcz.ovusas(input, nexayw.uugero(0), input.Length);
			index3 /= nexayw.uugero(5);
			index0 /= nexayw.uugero(5);
			index1 /= nexayw.uugero(5);
			index2 /= nexayw.uugero(5);

			for (; rows > nexayw.uugero(0); rows -= nexayw.uugero(2))
			{
				for (column = width; column > nexayw.uugero(0); column -= nexayw.uugero(2))
				{
					int factor = bhdgvd(samples[index3]);
					int value0 = (bhdgvd(samples[index0]) * factor + nexayw.uugero(265)) / nexayw.uugero(27);
					int value1 = (bhdgvd(samples[index1]) * factor + nexayw.uugero(265)) / nexayw.uugero(27);
					int value2 = (bhdgvd(samples[index2]) * factor + nexayw.uugero(265)) / nexayw.uugero(27);
					output[outputIndex] = bhdgvd(value0, value1, value2, factor);
					outputIndex += nexayw.uugero(2);
					index0 += nexayw.uugero(2);
					index1 += nexayw.uugero(2);
					index2 += nexayw.uugero(2);
					index3 += nexayw.uugero(2);
				}

				index0 += inputSkip;
				index1 += inputSkip;
				index3 += inputSkip;
				index2 += inputSkip;
				outputIndex += outputSkip;
			}
		}

		/// <summary>
		/// The do-while converts a pixel before testing, so each row converts at least one pixel.
		/// It stops only when column equals zero exactly after the decrement.
		/// </summary>
		private static void ConvertWithTables(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int index0, int index1, int index2, int index3, int inputSkip)
		{
			for (; rows > nexayw.uugero(0); rows -= nexayw.uugero(2))
			{
				column = width;
				do
				{
					int value0, value1, value2;
					// gskdbw.xmjgcw takes the three raw samples and returns three converted values
					// through out parameters, which are then passed to bhdgvd.
					decoder.gskdbw.xmjgcw((int)input[index0], (int)input[index1], (int)input[index2], out value0, out value1, out value2);
					output[outputIndex] = bhdgvd(value0, value1, value2);
					outputIndex += nexayw.uugero(2);
					index0 += nexayw.uugero(2);
					index1 += nexayw.uugero(2);
					index2 += nexayw.uugero(2);
				}
				while ((column = column - nexayw.uugero(2)) != 0);

				index0 += inputSkip;
				index1 += inputSkip;
				index2 += inputSkip;
				outputIndex += outputSkip;
			}
		}

		/// <summary>
		/// All channels are read from a single inputIndex plus fixed offsets. Each colour sample is
		/// subtracted from a constant, multiplied by a level derived the same way from a further
		/// byte, and divided by that constant. The result is mapped through the decoder's byte
		/// table.
		/// </summary>
		private static void ConvertInvertedCmyk(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int inputIndex, int inputSkip)
		{
			int step = decoder.gskdbj;
			byte[] table = decoder.gskdbt;
			// inputIndex moves by step per pixel, and scaling inputSkip by step means the row skip
			// is given in units of step.
			inputSkip *= step;

			for (; rows > nexayw.uugero(0); rows -= nexayw.uugero(2))
			{
				for (column = width; column > nexayw.uugero(0); column -= nexayw.uugero(2))
				{
					short level = (short)(nexayw.uugero(27) - input[inputIndex + nexayw.uugero(20)]);
					short red = (short)(level * (nexayw.uugero(27) - input[inputIndex]) / nexayw.uugero(27));
					short green = (short)(level * (nexayw.uugero(27) - input[inputIndex + nexayw.uugero(2)]) / nexayw.uugero(27));
					short blue = (short)(level * (nexayw.uugero(27) - input[inputIndex + nexayw.uugero(5)]) / nexayw.uugero(27));
					// red, green and blue are used as indices into table, so table must cover
					// every value these products can reach.
					output[outputIndex] = bhdgvd((int)table[(int)red], (int)table[(int)green], (int)table[(int)blue]);
					outputIndex += nexayw.uugero(2);
					inputIndex += step;
				}

				inputIndex += inputSkip;
				outputIndex += outputSkip;
			}
		}

		/// <summary>
		/// This signature matches ConvertInvertedCmyk, which takes one shared input index.
		/// </summary>
		public delegate void fvxjlq(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int inputIndex, int inputSkip);

		/// <summary>
		/// This signature matches the routines that take separate channel indices index0 to index3.
		/// </summary>
		public delegate void fvxjlr(newxdt decoder, int[] output, int outputIndex, int outputSkip, int column, int reserved, int width, int rows, byte[] input, int index0, int index1, int index2, int index3, int inputSkip);

		public delegate bool fvxjls(newxdt decoder, int[] data, int first, int second, int third);
	}
}
