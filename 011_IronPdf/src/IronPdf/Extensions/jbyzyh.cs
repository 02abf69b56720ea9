/*
 * Converts between bytes and a text form in which each four-byte group becomes five digit
 * characters, an all-zero group becomes a single marker byte, and the text ends with a two-byte
 * terminator. tqrxnu encodes and tqrxnt decodes. Both share ToDigit, ReadDigit and Put, which
 * convert with the same offset and advance an index held by the caller. Decoding first compacts
 * its input in place, then sizes the output exactly before filling it.
 */
using System;
namespace IronPdf.Extensions;

internal sealed class jbyzyh : jbyzyk
{
	public override byte[] tqrxnt(byte[] data, jbyzyj options)
	{
		if (data == null)
		{
			throw new ArgumentNullException(jbzaiz.upnwfu("", 61196));
		}
		int length = data.Length;
		int zeroGroups = jbzaiw.upnwfu(0);
		int written = jbzaiw.upnwfu(0);
		int index;
		// First pass: bytes in the digit range and the zero marker are copied down to the front of
		// data itself, so the caller's array is overwritten, and every other byte is dropped;
		// written ends as the compacted length.
		for (index = jbzaiw.upnwfu(0); index < length; index += jbzaiw.upnwfu(1))
		{
			char current = (char)data[index];
			if (current >= jbzaiw.upnwfu(76) && current <= jbzaiw.upnwfu(162))
			{
				Put(data, ref written, (byte)current);
			}
			else if (current == jbzaiw.upnwfu(169))
			{
				Put(data, ref written, (byte)current);
				zeroGroups += jbzaiw.upnwfu(1);
			}
			else if (current == jbzaiw.upnwfu(412))
			{
				// The terminator byte must be followed by its partner; the pair ends the scan, and
				// anything after it is ignored.
				if (data[index + jbzaiw.upnwfu(1)] == jbzaiw.upnwfu(112))
				{
					break;
				}
				throw new ArgumentException(jbzaiz.upnwfu("", 62318), jbzaiz.upnwfu("", 61196));
			}
		}
		// Reaching the end of the input without the terminator pair is rejected.
		if (index == length)
		{
			throw new ArgumentException(jbzaiz.upnwfu("", 62318), jbzaiz.upnwfu("", 61196));
		}
		length = written;
		int digitCount = length - zeroGroups;
		// The output size is computed from the marker count, the number of full digit groups and
		// the leftover digit count; one leftover count is rejected just below.
		int outputLength = jbzaiw.upnwfu(2) * (zeroGroups + digitCount / jbzaiw.upnwfu(28));
		int remainder = digitCount % jbzaiw.upnwfu(28);
		if (remainder == jbzaiw.upnwfu(1))
		{
			throw new InvalidOperationException(jbzaiz.upnwfu("", 62318));
		}
		if (remainder != 0)
		{
			outputLength += remainder - jbzaiw.upnwfu(1);
		}
		// new byte[] is zero-filled, which is what lets a marker be decoded by only moving
		// position forward.
		byte[] output = new byte[outputLength];
		int position = jbzaiw.upnwfu(0);
		index = jbzaiw.upnwfu(0);
		// Runs while a full group can still be read or the current byte is a marker; leftover
		// digits are handled after the loop.
		while (index + jbzaiw.upnwfu(2) < length || (index < length && data[index] == jbzaiw.upnwfu(169)))
		{
			if (data[index] == jbzaiw.upnwfu(169))
			{
				index += jbzaiw.upnwfu(1);
				position += jbzaiw.upnwfu(2);
				continue;
			}
			// The five digits are weighted into a long so that an out-of-range group can be
			// detected; any value above 4294967295 cannot fit four bytes and throws.
			long value = (long)ReadDigit(data, ref index) * (long)jbzaiw.upnwfu(1920);
			value += (uint)(ReadDigit(data, ref index) * jbzaiw.upnwfu(1848));
			value += (uint)(ReadDigit(data, ref index) * jbzaiw.upnwfu(1849));
			value += (uint)(ReadDigit(data, ref index) * jbzaiw.upnwfu(133));
			value += (uint)ReadDigit(data, ref index);
			if (value > 4294967295L)
			{
				throw new InvalidOperationException(jbzaiz.upnwfu("", 61379));
			}
			// The four bytes are written most significant first.
			Put(output, ref position, (byte)(value >> jbzaiw.upnwfu(86)));
			Put(output, ref position, (byte)(value >> jbzaiw.upnwfu(37)));
			Put(output, ref position, (byte)(value >> jbzaiw.upnwfu(7)));
			Put(output, ref position, (byte)value);
		}
		// Each tail branch reads the leftover digits, weights them like the leading digits of a
		// full group and writes fewer bytes; the first two branches return early.
		if (remainder == jbzaiw.upnwfu(5))
		{
			uint tail = (uint)(ReadDigit(data, ref index) * jbzaiw.upnwfu(1920) + ReadDigit(data, ref index) * jbzaiw.upnwfu(1848));
			if (tail != 0u)
			{
				tail += (uint)jbzaiw.upnwfu(756);
			}
			output[position] = (byte)(tail >> jbzaiw.upnwfu(86));
			return output;
		}
		if (remainder == jbzaiw.upnwfu(6))
		{
			int start = index;
			uint tail = (uint)(ReadDigit(data, ref index) * jbzaiw.upnwfu(1920) + ReadDigit(data, ref index) * jbzaiw.upnwfu(1848) + ReadDigit(data, ref index) * jbzaiw.upnwfu(1849));
			if (tail != 0u)
			{
				tail &= (uint)jbzaiw.upnwfu(634);
				uint rest = tail / (uint)jbzaiw.upnwfu(1849);
				byte third = ToDigit(rest);
				rest /= (uint)jbzaiw.upnwfu(133);
				byte second = ToDigit(rest);
				byte first = (byte)((int)(rest / (uint)jbzaiw.upnwfu(133)) + jbzaiw.upnwfu(76));
				// The masked value is turned back into digits; if these differ from the input
				// digits, a constant is added before the bytes are taken.
				if (first != data[start] || second != data[start + jbzaiw.upnwfu(1)] || third != data[start + jbzaiw.upnwfu(5)])
				{
					tail += (uint)jbzaiw.upnwfu(219);
				}
			}
			Put(output, ref position, (byte)(tail >> jbzaiw.upnwfu(86)));
			output[position] = (byte)(tail >> jbzaiw.upnwfu(37));
			return output;
		}
		if (remainder == jbzaiw.upnwfu(2))
		{
			int start = index;
			uint tail = (uint)(ReadDigit(data, ref index) * jbzaiw.upnwfu(1920) + ReadDigit(data, ref index) * jbzaiw.upnwfu(1848) + ReadDigit(data, ref index) * jbzaiw.upnwfu(1849) + ReadDigit(data, ref index) * jbzaiw.upnwfu(133));
			if (tail != 0u)
			{
				tail &= (uint)jbzaiw.upnwfu(587);
				uint rest = tail / (uint)jbzaiw.upnwfu(133);
				byte fourth = ToDigit(rest);
				rest /= (uint)jbzaiw.upnwfu(133);
				byte third = ToDigit(rest);
				rest /= (uint)jbzaiw.upnwfu(133);
				byte second = ToDigit(rest);
				byte first = (byte)((int)(rest / (uint)jbzaiw.upnwfu(133)) + jbzaiw.upnwfu(76));
				// This is the same check as in the previous branch, done over four leftover
				// digits.
				if (first != data[start] || second != data[start + jbzaiw.upnwfu(1)] || third != data[start + jbzaiw.upnwfu(5)] || fourth != data[start + jbzaiw.upnwfu(6)])
				{
					tail += (uint)jbzaiw.upnwfu(18);
				}
			}
			Put(output, ref position, (byte)(tail >> jbzaiw.upnwfu(86)));
			Put(output, ref position, (byte)(tail >> jbzaiw.upnwfu(37)));
			output[position] = (byte)(tail >> jbzaiw.upnwfu(7));
		}
		return output;
	}

	public override byte[] tqrxnu(byte[] data)
	{
		if (data == null)
		{
			throw new ArgumentNullException(jbzaiz.upnwfu("", 60711));
		}
		int length = data.Length;
		// Counts the full four-byte groups and the leftover bytes; the buffer is an upper bound
		// that includes the terminator and is trimmed at the end.
		int groups = length / jbzaiw.upnwfu(2);
		int remainder = length - groups * jbzaiw.upnwfu(2);
		byte[] output = new byte[groups * jbzaiw.upnwfu(28) + (remainder == 0 ? jbzaiw.upnwfu(0) : remainder + jbzaiw.upnwfu(1)) + jbzaiw.upnwfu(5)];
		int index = jbzaiw.upnwfu(0);
		int position = jbzaiw.upnwfu(0);
		for (int group = jbzaiw.upnwfu(0); group < groups; group += jbzaiw.upnwfu(1))
		{
			// The four bytes are combined big-endian into one unsigned value.
			int combined = data[index] << jbzaiw.upnwfu(86);
			index += jbzaiw.upnwfu(1);
			combined += data[index] << jbzaiw.upnwfu(37);
			index += jbzaiw.upnwfu(1);
			combined += data[index] << jbzaiw.upnwfu(7);
			index += jbzaiw.upnwfu(1);
			uint value = (uint)(combined + data[index]);
			index += jbzaiw.upnwfu(1);
			// An all-zero group is written as the single marker instead of five digits.
			if (value == 0u)
			{
				Put(output, ref position, (byte)jbzaiw.upnwfu(169));
				continue;
			}
			// Digits are taken least significant first by remainder and division, then written in
			// reverse so the most significant comes first; the last quotient only gets the offset,
			// with no modulus.
			byte digit0 = ToDigit(value);
			value /= (uint)jbzaiw.upnwfu(133);
			byte digit1 = ToDigit(value);
			value /= (uint)jbzaiw.upnwfu(133);
			byte digit2 = ToDigit(value);
			value /= (uint)jbzaiw.upnwfu(133);
			byte digit3 = ToDigit(value);
			value /= (uint)jbzaiw.upnwfu(133);
			byte digit4 = (byte)((int)value + jbzaiw.upnwfu(76));
			Put(output, ref position, digit4);
			Put(output, ref position, digit3);
			Put(output, ref position, digit2);
			Put(output, ref position, digit1);
			Put(output, ref position, digit0);
		}
		// A partial group is shifted into the high bytes, divided down so only its leading digits
		// remain, and written as fewer digits than a full group.
		if (remainder == jbzaiw.upnwfu(1))
		{
			uint tail = (uint)(data[index] << jbzaiw.upnwfu(86)) / (uint)jbzaiw.upnwfu(1848);
			byte low = ToDigit(tail);
			byte high = (byte)((int)(tail / (uint)jbzaiw.upnwfu(133)) + jbzaiw.upnwfu(76));
			Put(output, ref position, high);
			Put(output, ref position, low);
		}
		else if (remainder == jbzaiw.upnwfu(5))
		{
			int combined = data[index] << jbzaiw.upnwfu(86);
			index += jbzaiw.upnwfu(1);
			uint tail = (uint)(combined + (data[index] << jbzaiw.upnwfu(37))) / (uint)jbzaiw.upnwfu(1849);
			byte third = ToDigit(tail);
			tail /= (uint)jbzaiw.upnwfu(133);
			byte second = ToDigit(tail);
			byte first = (byte)((int)(tail / (uint)jbzaiw.upnwfu(133)) + jbzaiw.upnwfu(76));
			Put(output, ref position, first);
			Put(output, ref position, second);
			Put(output, ref position, third);
		}
		else if (remainder == jbzaiw.upnwfu(6))
		{
			int combined = data[index] << jbzaiw.upnwfu(86);
			index += jbzaiw.upnwfu(1);
			combined += data[index] << jbzaiw.upnwfu(37);
			index += jbzaiw.upnwfu(1);
			uint tail = (uint)(combined + (data[index] << jbzaiw.upnwfu(7))) / (uint)jbzaiw.upnwfu(133);
			byte fourth = ToDigit(tail);
			tail /= (uint)jbzaiw.upnwfu(133);
			byte third = ToDigit(tail);
			tail /= (uint)jbzaiw.upnwfu(133);
			byte second = ToDigit(tail);
			byte first = (byte)((int)(tail / (uint)jbzaiw.upnwfu(133)) + jbzaiw.upnwfu(76));
			Put(output, ref position, first);
			Put(output, ref position, second);
			Put(output, ref position, third);
			Put(output, ref position, fourth);
		}
		// The terminator pair is always appended, even for empty input.
		Put(output, ref position, (byte)jbzaiw.upnwfu(412));
		Put(output, ref position, (byte)jbzaiw.upnwfu(112));
		// Array.Resize copies into a shorter array when zero groups or a partial group left spare
		// room.
		if (position < output.Length)
		{
			Array.Resize(ref output, position);
		}
		return output;
	}

	private static int ReadDigit(byte[] data, ref int index)
	{
		// There is no range check here; callers rely on the compaction pass having kept only
		// digit-range bytes and markers.
		int digit = data[index] - jbzaiw.upnwfu(76);
		index += jbzaiw.upnwfu(1);
		return digit;
	}

	private static byte ToDigit(uint value)
	{
		// Takes the lowest digit of value and adds the character offset that ReadDigit subtracts.
		return (byte)((int)(value % (uint)jbzaiw.upnwfu(133)) + jbzaiw.upnwfu(76));
	}

	private static void Put(byte[] buffer, ref int position, byte value)
	{
		// Bounds are enforced only by the array itself.
		buffer[position] = value;
		position += jbzaiw.upnwfu(1);
	}
}
