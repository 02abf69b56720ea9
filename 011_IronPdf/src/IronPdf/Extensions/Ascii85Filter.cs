/*
 * Decodes and encodes a base-85 style text form in which groups of digit characters stand for
 * groups of bytes. vgwjqi decodes in two passes: the first compacts the accepted characters to the
 * front of the input and locates the terminator, and the second turns each group of five digits
 * back into bytes, with special handling for a short tail. vgwjqk encodes groups of bytes into
 * digits, writes a single marker for an all-zero group, and appends the terminator pair. The small
 * helpers read or write one byte and advance a shared index.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class Ascii85Filter : curbkk
	{
		/// <summary>
		/// The decoder overwrites the caller's data array during its first pass, so the input
		/// cannot be reused afterwards.
		/// </summary>
		public override byte[] vgwjqi(byte[] data, curbkj options)
		{
			if (data == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 61200));
			}
			int length = data.Length;
			// Each marker character stands for a whole group of zero bytes, so these are counted
			// apart from ordinary digits when the output is sized.
			int zeroGroups = curcik.emplcv(0);
			int write = curcik.emplcv(0);
			int read;
			for (read = curcik.emplcv(0); read < length; read += curcik.emplcv(1))
			{
				// write never moves ahead of read, so compacting in place never overwrites a byte
				// that has not yet been read.
				char ch = (char)data[read];
				// Any character that is outside this range and is neither the marker nor the
				// terminator is silently dropped.
				if (ch >= curcik.emplcv(56) && ch <= curcik.emplcv(161))
				{
					data[write] = (byte)ch;
					write += curcik.emplcv(1);
				}
				else if (ch == curcik.emplcv(1174))
				{
					data[write] = (byte)ch;
					write += curcik.emplcv(1);
					zeroGroups += curcik.emplcv(1);
				}
				else if (ch == curcik.emplcv(222))
				{
					// The terminator counts only when the byte from curcik.emplcv(113) follows it;
					// a terminator without that byte, including one at the very end, throws.
					if (read + curcik.emplcv(1) < length && data[read + curcik.emplcv(1)] == curcik.emplcv(113))
					{
						break;
					}
					throw new ArgumentException(curcin.empldf("", 61573), curcin.empldf("", 61200));
				}
			}
			// If the loop ends without break, no terminator was found, and the input is rejected.
			if (read == length)
			{
				throw new ArgumentException(curcin.empldf("", 61573), curcin.empldf("", 61200));
			}
			length = write;
			int dataChars = length - zeroGroups;
			// Each marker and each full group of data characters adds one group's worth of bytes,
			// which is the count from curcik.emplcv(14).
			int size = curcik.emplcv(14) * (zeroGroups + dataChars / curcik.emplcv(27));
			int remainder = dataChars % curcik.emplcv(27);
			// A lone leftover digit cannot carry a whole byte, so it is rejected.
			if (remainder == curcik.emplcv(1))
			{
				throw new InvalidOperationException(curcin.empldf("", 61573));
			}
			if (remainder != 0)
			{
				// A tail of n leftover digits yields n minus one bytes.
				size += remainder - curcik.emplcv(1);
			}
			byte[] result = new byte[size];
			write = curcik.emplcv(0);
			read = curcik.emplcv(0);
			// The loop runs while a full group still lies ahead of read, or while the current
			// character is a marker; the short tail is left for the branches below.
			while (read + curcik.emplcv(14) < length || (read < length && data[read] == curcik.emplcv(1174)))
			{
				if (data[read] == curcik.emplcv(1174))
				{
					read += curcik.emplcv(1);
					// A marker writes nothing, because the result array is freshly allocated and
					// already zero-filled, so skipping ahead leaves zero bytes.
					write += curcik.emplcv(14);
				}
				else
				{
					// The five digits are combined most significant first, each multiplied by its
					// own weight from curcik.emplcv.
					long value = (long)ReadDigit(data, ref read) * (long)curcik.emplcv(4320);
					value += (long)ReadDigit(data, ref read) * curcik.emplcv(4217);
					value += (long)ReadDigit(data, ref read) * curcik.emplcv(4218);
					value += (long)ReadDigit(data, ref read) * curcik.emplcv(134);
					value += ReadDigit(data, ref read);
					// A group whose value is above the unsigned 32-bit maximum cannot come from
					// four bytes, so it is rejected.
					if (value > 4294967295L)
					{
						throw new InvalidOperationException(curcin.empldf("", 57994));
					}
					Put(result, ref write, (byte)(value >> curcik.emplcv(87)));
					Put(result, ref write, (byte)(value >> curcik.emplcv(35)));
					Put(result, ref write, (byte)(value >> curcik.emplcv(5)));
					Put(result, ref write, (byte)value);
				}
			}
			if (remainder == curcik.emplcv(3))
			{
				// For a two-digit tail, a nonzero value gets the curcik.emplcv(210) adjustment
				// before its top byte is taken, while a zero value stays zero.
				uint value = (uint)(ReadDigit(data, ref read) * curcik.emplcv(4320) + ReadDigit(data, ref read) * curcik.emplcv(4217));
				if (value != 0u)
				{
					value += (uint)curcik.emplcv(210);
				}
				result[write] = (byte)(value >> curcik.emplcv(87));
				return result;
			}
			if (remainder == curcik.emplcv(4))
			{
				// start is saved because ReadDigit advances read, and the input digits are needed
				// again for the comparison below.
				int start = read;
				uint value = (uint)(ReadDigit(data, ref read) * curcik.emplcv(4320) + ReadDigit(data, ref read) * curcik.emplcv(4217) + ReadDigit(data, ref read) * curcik.emplcv(4218));
				if (value != 0u)
				{
					// The value is masked and then re-encoded into digits; if those digits differ
					// from the input digits, a correction is added before the bytes are written.
					value &= (uint)curcik.emplcv(2654);
					uint rest = value / (uint)curcik.emplcv(4218);
					byte third = ToDigit(rest);
					rest /= (uint)curcik.emplcv(134);
					byte second = ToDigit(rest);
					byte first = (byte)((int)(rest / (uint)curcik.emplcv(134)) + curcik.emplcv(56));
					if (first != data[start] || second != data[start + curcik.emplcv(1)] || third != data[start + curcik.emplcv(3)])
					{
						value += (uint)curcik.emplcv(232);
					}
				}
				Put(result, ref write, (byte)(value >> curcik.emplcv(87)));
				result[write] = (byte)(value >> curcik.emplcv(35));
				return result;
			}
			if (remainder == curcik.emplcv(14))
			{
				int start = read;
				uint value = (uint)(ReadDigit(data, ref read) * curcik.emplcv(4320) + ReadDigit(data, ref read) * curcik.emplcv(4217) + ReadDigit(data, ref read) * curcik.emplcv(4218) + ReadDigit(data, ref read) * curcik.emplcv(134));
				if (value != 0u)
				{
					value &= (uint)curcik.emplcv(2609);
					uint rest = value / (uint)curcik.emplcv(134);
					byte fourth = ToDigit(rest);
					rest /= (uint)curcik.emplcv(134);
					byte third = ToDigit(rest);
					rest /= (uint)curcik.emplcv(134);
					byte second = ToDigit(rest);
					byte first = (byte)((int)(rest / (uint)curcik.emplcv(134)) + curcik.emplcv(56));
					if (first != data[start] || second != data[start + curcik.emplcv(1)] || third != data[start + curcik.emplcv(3)] || fourth != data[start + curcik.emplcv(4)])
					{
						value += (uint)curcik.emplcv(17);
					}
				}
				Put(result, ref write, (byte)(value >> curcik.emplcv(87)));
				Put(result, ref write, (byte)(value >> curcik.emplcv(35)));
				result[write] = (byte)(value >> curcik.emplcv(5));
			}
			return result;
		}

		/// <summary>
		/// The encoder does not change its input and always returns a new array.
		/// </summary>
		public override byte[] vgwjqk(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(curcin.empldf("", 63685));
			}
			int length = data.Length;
			int groups = length / curcik.emplcv(14);
			int remainder = length - groups * curcik.emplcv(14);
			// The buffer has room for every group written as full digits, plus remainder+1 digits
			// for a tail, plus the terminator. For empty input, groups and remainder are both
			// zero, so the output is only the terminator pair.
			byte[] result = new byte[groups * curcik.emplcv(27) + ((remainder == 0) ? curcik.emplcv(0) : (remainder + curcik.emplcv(1))) + curcik.emplcv(3)];
			int read = curcik.emplcv(0);
			int write = curcik.emplcv(0);
			for (int group = curcik.emplcv(0); group < groups; group += curcik.emplcv(1))
			{
				uint value = (uint)((Take(data, ref read) << curcik.emplcv(87)) + (Take(data, ref read) << curcik.emplcv(35)) + (Take(data, ref read) << curcik.emplcv(5)) + Take(data, ref read));
				// An all-zero group is written as a single marker instead of five digits.
				if (value == 0u)
				{
					Put(result, ref write, (byte)curcik.emplcv(1174));
				}
				else
				{
					// Digits come out least significant first by repeated modulo and division,
					// then are written most significant first.
					byte fifth = ToDigit(value);
					value /= (uint)curcik.emplcv(134);
					byte fourth = ToDigit(value);
					value /= (uint)curcik.emplcv(134);
					byte third = ToDigit(value);
					value /= (uint)curcik.emplcv(134);
					byte second = ToDigit(value);
					value /= (uint)curcik.emplcv(134);
					byte first = (byte)((int)value + curcik.emplcv(56));
					Put(result, ref write, first);
					Put(result, ref write, second);
					Put(result, ref write, third);
					Put(result, ref write, fourth);
					Put(result, ref write, fifth);
				}
			}
			// The leftover bytes are shifted into the high positions and divided so that only the
			// digits they need remain; each tail case writes remainder+1 digits.
			if (remainder == curcik.emplcv(1))
			{
				uint value = (uint)(data[read] << curcik.emplcv(87)) / (uint)curcik.emplcv(4217);
				byte second = ToDigit(value);
				byte first = (byte)((int)(value / (uint)curcik.emplcv(134)) + curcik.emplcv(56));
				Put(result, ref write, first);
				Put(result, ref write, second);
			}
			else if (remainder == curcik.emplcv(3))
			{
				uint value = (uint)((Take(data, ref read) << curcik.emplcv(87)) + (data[read] << curcik.emplcv(35))) / (uint)curcik.emplcv(4218);
				byte third = ToDigit(value);
				value /= (uint)curcik.emplcv(134);
				byte second = ToDigit(value);
				byte first = (byte)((int)(value / (uint)curcik.emplcv(134)) + curcik.emplcv(56));
				Put(result, ref write, first);
				Put(result, ref write, second);
				Put(result, ref write, third);
			}
			else if (remainder == curcik.emplcv(4))
			{
				uint value = (uint)((Take(data, ref read) << curcik.emplcv(87)) + (Take(data, ref read) << curcik.emplcv(35)) + (data[read] << curcik.emplcv(5))) / (uint)curcik.emplcv(134);
				byte fourth = ToDigit(value);
				value /= (uint)curcik.emplcv(134);
				byte third = ToDigit(value);
				value /= (uint)curcik.emplcv(134);
				byte second = ToDigit(value);
				byte first = (byte)((int)(value / (uint)curcik.emplcv(134)) + curcik.emplcv(56));
				Put(result, ref write, first);
				Put(result, ref write, second);
				Put(result, ref write, third);
				Put(result, ref write, fourth);
			}
			Put(result, ref write, (byte)curcik.emplcv(222));
			Put(result, ref write, (byte)curcik.emplcv(113));
			// Marker groups take fewer characters than the buffer allowed for, so the array is
			// trimmed to the length actually written.
			if (write < result.Length)
			{
				Array.Resize<byte>(ref result, write);
			}
			return result;
		}

		/// <summary>
		/// Converts a character to its digit value by subtracting the curcik.emplcv(56) offset,
		/// then advances the shared index.
		/// </summary>
		private static int ReadDigit(byte[] data, ref int index)
		{
			int digit = data[index] - curcik.emplcv(56);
			index += curcik.emplcv(1);
			return digit;
		}

		private static int Take(byte[] data, ref int index)
		{
			int value = data[index];
			index += curcik.emplcv(1);
			return value;
		}

		private static void Put(byte[] buffer, ref int index, byte value)
		{
			buffer[index] = value;
			index += curcik.emplcv(1);
		}

		/// <summary>
		/// Gives the lowest digit of value as a character, offset the same way that ReadDigit
		/// undoes.
		/// </summary>
		private static byte ToDigit(uint value)
		{
			return (byte)((int)(value % (uint)curcik.emplcv(134)) + curcik.emplcv(56));
		}

		public Ascii85Filter()
		{
		}
	}
}
