/*
 * Converts between raw bytes and a text form in which groups of input bytes become runs of digit
 * characters, a single marker character stands for an all-zero group, and a two-character
 * terminator closes the text. xxlypa packs each group into one unsigned value and writes it as
 * five digits by repeated division by a single radix, gives a short tail group fewer digits, and
 * appends the terminator. xxlyoy reverses this in two passes: it first compacts the accepted
 * characters in place and finds the terminator, then rebuilds the bytes from the digit runs and
 * finishes any short tail run on its own.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Declares no fields of its own; each call works only on its arguments and locals.
	/// </summary>
	internal sealed class xmuysf : xmuysi
	{
		/// <summary>
		/// Decodes text in the form xxlypa writes. The caller's array is overwritten, because the
		/// first pass moves the accepted characters to its front.
		/// </summary>
		public override byte[] xxlyoy(byte[] data, xmuysh parameters)
		{
			if (data == null)
			{
				throw new ArgumentNullException(xmuzql.dmgoay(147, 58037));
			}
			int length = data.Length;
			int zeroCount = xmuzqi.dmgoao(0);
			int count = xmuzqi.dmgoao(0);
			// position is declared outside the loop so the check after it can tell whether the
			// loop stopped at the terminator.
			int position;
			for (position = xmuzqi.dmgoao(0); position < length; position += xmuzqi.dmgoao(1))
			{
				char c = (char)data[position];
				// Characters in the digit range are kept, and the marker is kept and counted. Any
				// other character except the terminator is skipped without error.
				if (c >= xmuzqi.dmgoao(56) && c <= xmuzqi.dmgoao(161))
				{
					data[count] = (byte)c;
					count += xmuzqi.dmgoao(1);
				}
				else if (c == xmuzqi.dmgoao(248))
				{
					data[count] = (byte)c;
					count += xmuzqi.dmgoao(1);
					zeroCount += xmuzqi.dmgoao(1);
				}
				else if (c == xmuzqi.dmgoao(290))
				{
					// The terminator's first character must be followed by its second one. A first
					// character on its own throws.
					if (data[position + xmuzqi.dmgoao(1)] == xmuzqi.dmgoao(113))
					{
						break;
					}
					throw new ArgumentException(xmuzql.dmgoay(133, 61182), xmuzql.dmgoay(147, 58037));
				}
			}
			// Reaching the end without finding a terminator means the text was never closed, and
			// it is rejected.
			if (position == length)
			{
				throw new ArgumentException(xmuzql.dmgoay(133, 61182), xmuzql.dmgoay(147, 58037));
			}
			// From here on only the compacted prefix counts, since data beyond count still holds
			// the old input.
			length = count;
			int nonZeroCount = length - zeroCount;
			// The output gets one full group of bytes for each marker and for each complete digit
			// run, plus whatever bytes a short final run yields.
			int size = xmuzqi.dmgoao(14) * (zeroCount + nonZeroCount / xmuzqi.dmgoao(27));
			int remainder = nonZeroCount % xmuzqi.dmgoao(27);
			// A leftover of exactly this many digits can carry no byte, so it is rejected before
			// allocation.
			if (remainder == xmuzqi.dmgoao(1))
			{
				throw new InvalidOperationException(xmuzql.dmgoay(133, 61182));
			}
			if (remainder != 0)
			{
				size += remainder - xmuzqi.dmgoao(1);
			}
			byte[] result = new byte[size];
			int outIndex = xmuzqi.dmgoao(0);
			position = xmuzqi.dmgoao(0);
			// The loop runs while a full run remains or a marker comes next, so markers at the
			// very end are still consumed. Whatever is left afterward is the short tail run.
			while (position + xmuzqi.dmgoao(14) < length || (position < length && data[position] == xmuzqi.dmgoao(248)))
			{
				// A marker writes nothing. The new array is zero-filled, so moving outIndex ahead
				// leaves an all-zero group.
				if (data[position] == xmuzqi.dmgoao(248))
				{
					position += xmuzqi.dmgoao(1);
					outIndex += xmuzqi.dmgoao(14);
				}
				else
				{
					// Each digit, minus the range base, is multiplied by its place weight and
					// added to a long, so an over-range run is caught below instead of wrapping.
					long value = (long)(data[position] - xmuzqi.dmgoao(56)) * (long)xmuzqi.dmgoao(6096);
					position += xmuzqi.dmgoao(1);
					value += (uint)((data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(5999));
					position += xmuzqi.dmgoao(1);
					value += (uint)((data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(6000));
					position += xmuzqi.dmgoao(1);
					value += (uint)((data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(134));
					position += xmuzqi.dmgoao(1);
					value += (uint)(data[position] - xmuzqi.dmgoao(56));
					position += xmuzqi.dmgoao(1);
					// A run whose value does not fit in 32 bits is rejected.
					if (value > 4294967295L)
					{
						throw new InvalidOperationException(xmuzql.dmgoay(157, 61170));
					}
					// The value is split into four bytes using the same shift amounts the encoder
					// uses to combine them.
					result[outIndex] = (byte)(value >> xmuzqi.dmgoao(88));
					outIndex += xmuzqi.dmgoao(1);
					result[outIndex] = (byte)(value >> xmuzqi.dmgoao(35));
					outIndex += xmuzqi.dmgoao(1);
					result[outIndex] = (byte)(value >> xmuzqi.dmgoao(5));
					outIndex += xmuzqi.dmgoao(1);
					result[outIndex] = (byte)value;
					outIndex += xmuzqi.dmgoao(1);
				}
			}
			// For a two-digit tail only one byte is produced. A non-zero partial gets a fixed
			// adjustment before its top byte is taken.
			if (remainder == xmuzqi.dmgoao(3))
			{
				uint partial = (uint)((data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(6096) + (data[position + xmuzqi.dmgoao(1)] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(5999));
				if (partial != 0u)
				{
					partial += (uint)xmuzqi.dmgoao(245);
				}
				result[outIndex] = (byte)(partial >> xmuzqi.dmgoao(88));
			}
			else if (remainder == xmuzqi.dmgoao(4))
			{
				// start keeps the tail's first digit for the re-encoding check below.
				int start = position;
				int sum = (data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(6096);
				position += xmuzqi.dmgoao(1);
				sum += (data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(5999);
				position += xmuzqi.dmgoao(1);
				uint partial = (uint)(sum + (data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(6000));
				if (partial != 0u)
				{
					// The masked value is turned back into digits with the encoder's division and
					// compared with the input digits. On any mismatch a fixed amount is added
					// before the two bytes are written.
					partial &= (uint)xmuzqi.dmgoao(4483);
					uint rest = partial / (uint)xmuzqi.dmgoao(6000);
					byte third = (byte)((int)(rest % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					rest /= (uint)xmuzqi.dmgoao(134);
					byte second = (byte)((int)(rest % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					byte first = (byte)((int)(rest / (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					if (first != data[start] || second != data[start + xmuzqi.dmgoao(1)] || third != data[start + xmuzqi.dmgoao(3)])
					{
						partial += (uint)xmuzqi.dmgoao(242);
					}
				}
				result[outIndex] = (byte)(partial >> xmuzqi.dmgoao(88));
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = (byte)(partial >> xmuzqi.dmgoao(35));
			}
			else if (remainder == xmuzqi.dmgoao(14))
			{
				// The four-digit tail runs the same check as the three-digit tail over one more
				// digit, and then writes three bytes.
				int start = position;
				int sum = (data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(6096);
				position += xmuzqi.dmgoao(1);
				sum += (data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(5999);
				position += xmuzqi.dmgoao(1);
				sum += (data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(6000);
				position += xmuzqi.dmgoao(1);
				uint partial = (uint)(sum + (data[position] - xmuzqi.dmgoao(56)) * xmuzqi.dmgoao(134));
				if (partial != 0u)
				{
					partial &= (uint)xmuzqi.dmgoao(283);
					uint rest = partial / (uint)xmuzqi.dmgoao(134);
					byte fourth = (byte)((int)(rest % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					rest /= (uint)xmuzqi.dmgoao(134);
					byte third = (byte)((int)(rest % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					rest /= (uint)xmuzqi.dmgoao(134);
					byte second = (byte)((int)(rest % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					byte first = (byte)((int)(rest / (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					if (first != data[start] || second != data[start + xmuzqi.dmgoao(1)] || third != data[start + xmuzqi.dmgoao(3)] || fourth != data[start + xmuzqi.dmgoao(4)])
					{
						partial += (uint)xmuzqi.dmgoao(17);
					}
				}
				result[outIndex] = (byte)(partial >> xmuzqi.dmgoao(88));
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = (byte)(partial >> xmuzqi.dmgoao(35));
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = (byte)(partial >> xmuzqi.dmgoao(5));
			}
			return result;
		}

		/// <summary>
		/// Encodes bytes into the text form and only reads its input.
		/// </summary>
		public override byte[] xxlypa(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(xmuzql.dmgoay(128, 62509));
			}
			int length = data.Length;
			// Complete groups go through the main loop, and the leftover bytes form the short
			// tail.
			int groupCount = length / xmuzqi.dmgoao(14);
			int remainder = length - groupCount * xmuzqi.dmgoao(14);
			// The capacity assumes every group needs full digits, then adds room for the tail
			// digits and the terminator pair. The array is trimmed at the end.
			int capacity = groupCount * xmuzqi.dmgoao(27) + (remainder == 0 ? xmuzqi.dmgoao(0) : remainder + xmuzqi.dmgoao(1)) + xmuzqi.dmgoao(3);
			byte[] result = new byte[capacity];
			int inIndex = xmuzqi.dmgoao(0);
			int outIndex = xmuzqi.dmgoao(0);
			for (int group = xmuzqi.dmgoao(0); group < groupCount; group += xmuzqi.dmgoao(1))
			{
				// The bytes are combined into one unsigned value with the shift amounts the
				// decoder uses to split it again.
				int word = data[inIndex] << xmuzqi.dmgoao(88);
				inIndex += xmuzqi.dmgoao(1);
				word += data[inIndex] << xmuzqi.dmgoao(35);
				inIndex += xmuzqi.dmgoao(1);
				word += data[inIndex] << xmuzqi.dmgoao(5);
				inIndex += xmuzqi.dmgoao(1);
				uint value = (uint)(word + data[inIndex]);
				inIndex += xmuzqi.dmgoao(1);
				// An all-zero group becomes the single marker, which the decoder expands back into
				// zero bytes.
				if (value == 0u)
				{
					result[outIndex] = (byte)xmuzqi.dmgoao(248);
					outIndex += xmuzqi.dmgoao(1);
				}
				else
				{
					// The digits come out least significant first through the mod and divide
					// steps, and are stored most significant first.
					byte fifth = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					value /= (uint)xmuzqi.dmgoao(134);
					byte fourth = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					value /= (uint)xmuzqi.dmgoao(134);
					byte third = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					value /= (uint)xmuzqi.dmgoao(134);
					byte second = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
					value /= (uint)xmuzqi.dmgoao(134);
					byte first = (byte)((int)value + xmuzqi.dmgoao(56));
					result[outIndex] = first;
					outIndex += xmuzqi.dmgoao(1);
					result[outIndex] = second;
					outIndex += xmuzqi.dmgoao(1);
					result[outIndex] = third;
					outIndex += xmuzqi.dmgoao(1);
					result[outIndex] = fourth;
					outIndex += xmuzqi.dmgoao(1);
					result[outIndex] = fifth;
					outIndex += xmuzqi.dmgoao(1);
				}
			}
			// A one-byte tail is placed at the top of the value and divided by the weight the
			// decoder gives the second digit, which leaves two digits to write.
			if (remainder == xmuzqi.dmgoao(1))
			{
				uint value = (uint)(data[inIndex] << xmuzqi.dmgoao(88)) / (uint)xmuzqi.dmgoao(5999);
				byte second = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				byte first = (byte)((int)(value / (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				result[outIndex] = first;
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = second;
				outIndex += xmuzqi.dmgoao(1);
			}
			else if (remainder == xmuzqi.dmgoao(3))
			{
				// A two-byte tail is divided by the decoder's third-digit weight, which leaves
				// three digits.
				int word = data[inIndex] << xmuzqi.dmgoao(88);
				inIndex += xmuzqi.dmgoao(1);
				uint value = (uint)(word + (data[inIndex] << xmuzqi.dmgoao(35))) / (uint)xmuzqi.dmgoao(6000);
				byte third = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				value /= (uint)xmuzqi.dmgoao(134);
				byte second = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				byte first = (byte)((int)(value / (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				result[outIndex] = first;
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = second;
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = third;
				outIndex += xmuzqi.dmgoao(1);
			}
			else if (remainder == xmuzqi.dmgoao(4))
			{
				// A three-byte tail is divided by the decoder's fourth-digit weight, which leaves
				// four digits.
				int word = data[inIndex] << xmuzqi.dmgoao(88);
				inIndex += xmuzqi.dmgoao(1);
				word += data[inIndex] << xmuzqi.dmgoao(35);
				inIndex += xmuzqi.dmgoao(1);
				uint value = (uint)(word + (data[inIndex] << xmuzqi.dmgoao(5))) / (uint)xmuzqi.dmgoao(134);
				byte fourth = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				value /= (uint)xmuzqi.dmgoao(134);
				byte third = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				value /= (uint)xmuzqi.dmgoao(134);
				byte second = (byte)((int)(value % (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				byte first = (byte)((int)(value / (uint)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
				result[outIndex] = first;
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = second;
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = third;
				outIndex += xmuzqi.dmgoao(1);
				result[outIndex] = fourth;
				outIndex += xmuzqi.dmgoao(1);
			}
			// The terminator pair that the decoder searches for closes every output, even for an
			// empty input.
			result[outIndex] = (byte)xmuzqi.dmgoao(290);
			outIndex += xmuzqi.dmgoao(1);
			result[outIndex] = (byte)xmuzqi.dmgoao(113);
			outIndex += xmuzqi.dmgoao(1);
			// Marker groups and the tail use fewer slots than were reserved, so the array is
			// shrunk to the written length.
			if (outIndex < result.Length)
			{
				Array.Resize<byte>(ref result, outIndex);
			}
			return result;
		}
	}
}
