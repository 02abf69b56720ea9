/*
 * Decodes a back-reference compressed token stream into a buffer capped at maxSize bytes.
 * GetTokenKind classifies each token byte into one of three kinds by masking, and GetLength and
 * GetOffset decode its run length and distance. Literal runs copy bytes from the input, while
 * matches use CopyMatch to copy bytes already written.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal static class LzfDecoder
	{
		private const int LiteralRun = 1;

		private const int ShortMatch = 2;

		private const int LongMatch = 3;

		private static int GetTokenKind(byte token)
		{
			if ((token & seyvvw.vgnykc(41)) == seyvvw.vgnykc(41))
			{
				return seyvvw.vgnykc(1);
			}
			if ((token & seyvvw.vgnykc(60)) == seyvvw.vgnykc(60))
			{
				return seyvvw.vgnykc(7);
			}
			return seyvvw.vgnykc(6);
		}

		private static int GetLength(byte token)
		{
			switch (GetTokenKind(token) - seyvvw.vgnykc(1))
			{
			case 0:
				return (token & seyvvw.vgnykc(209)) + seyvvw.vgnykc(1);
			case 1:
				return ((token & seyvvw.vgnykc(110)) >> seyvvw.vgnykc(6)) + seyvvw.vgnykc(7);
			case 2:
				return (token & seyvvw.vgnykc(110)) + seyvvw.vgnykc(2);
			default:
				return -1;
			}
		}

		private static int GetOffset(byte[] data, int index)
		{
			switch (GetTokenKind(data[index]) - seyvvw.vgnykc(1))
			{
			case 0:
				return seyvvw.vgnykc(0);
			case 1:
				return ((data[index] & seyvvw.vgnykc(7)) << seyvvw.vgnykc(8)) + data[index + seyvvw.vgnykc(1)];
			case 2:
				return (data[index + seyvvw.vgnykc(1)] << seyvvw.vgnykc(8)) + data[index + seyvvw.vgnykc(6)];
			default:
				return -1;
			}
		}

		/// <summary>
		/// The array is wrapped in a MemoryStream at position 0, so the returned count is measured
		/// from the array's start.
		/// </summary>
		public static int Decompress(byte[] input, out byte[] output, int maxSize = 262144)
		{
			return Decompress(new MemoryStream(input), out output, maxSize);
		}

		public static int Decompress(Stream input, out byte[] output, int maxSize = 262144)
		{
			output = null;
			// Null or empty input returns 0 and leaves output null rather than an empty array.
			if (input == null || input.Length == 0L)
			{
				return seyvvw.vgnykc(0);
			}
			int start = (int)input.Position;
			int outPos = seyvvw.vgnykc(0);
			byte[] buffer = new byte[maxSize];
			// position is counted by hand rather than read from input.Position, and drives both
			// the loop bound and the return value.
			int position = (int)input.Position;
			bool overflow = (byte)seyvvw.vgnykc(0) != 0;
			while (position < input.Length)
			{
				int token = input.ReadByte();
				if (token == -1)
				{
					break;
				}
				int kind = GetTokenKind((byte)token);
				int length;
				int offset;
				switch (kind - seyvvw.vgnykc(1))
				{
				case 0:
					length = GetLength((byte)token);
					if (outPos + length > maxSize)
					{
						// An oversized run is not copied and its bytes are not added to position,
						// so the returned count stops before this token.
						overflow = (byte)seyvvw.vgnykc(1) != 0;
					}
					else
					{
						input.Read(buffer, outPos, length);
						outPos += length;
						position += length + seyvvw.vgnykc(1);
					}
					break;
				case 1:
				{
					MemoryStream header = new MemoryStream();
					length = GetLength((byte)token);
					// Putting the token and its offset bytes into a small array lets GetOffset
					// read them by index, as it would from the full data.
					header.WriteByte((byte)token);
					header.WriteByte((byte)input.ReadByte());
					offset = GetOffset(header.ToArray(), seyvvw.vgnykc(0));
					if (outPos + length > maxSize)
					{
						overflow = (byte)seyvvw.vgnykc(1) != 0;
						break;
					}
					outPos = CopyMatch(buffer, outPos, offset, length);
					position += seyvvw.vgnykc(6);
					break;
				}
				case 2:
				{
					MemoryStream header = new MemoryStream();
					length = GetLength((byte)token);
					header.WriteByte((byte)token);
					header.WriteByte((byte)input.ReadByte());
					header.WriteByte((byte)input.ReadByte());
					offset = GetOffset(header.ToArray(), seyvvw.vgnykc(0));
					if (outPos + length > maxSize)
					{
						overflow = (byte)seyvvw.vgnykc(1) != 0;
						break;
					}
					outPos = CopyMatch(buffer, outPos, offset, length);
					position += seyvvw.vgnykc(7);
					break;
				}
				}
				if (overflow)
				{
					break;
				}
			}
			// The output is trimmed to the bytes actually produced, so stopping on overflow still
			// returns what was decoded up to that point.
			output = new byte[outPos];
			System.Array.Copy(buffer, seyvvw.vgnykc(0), output, seyvvw.vgnykc(0), outPos);
			return position - start;
		}

		private static int CopyMatch(byte[] buffer, int outPos, int offset, int length)
		{
			// Offset 0 repeats the last written byte length times.
			if (offset == 0)
			{
				byte last = buffer[outPos - seyvvw.vgnykc(1)];
				for (int i = seyvvw.vgnykc(0); i < length; i += seyvvw.vgnykc(1))
				{
					buffer[outPos] = last;
					outPos += seyvvw.vgnykc(1);
				}
			}
			else
			{
				// Copying one byte at a time lets a match overlap its own output. With "ab"
				// written, outPos 2, offset 1 and length 3, the source indexes are 0, 1 and 2,
				// which gives "ababa".
				for (int i = seyvvw.vgnykc(0); i < length; i += seyvvw.vgnykc(1))
				{
					buffer[outPos] = buffer[outPos - offset - seyvvw.vgnykc(1)];
					outPos += seyvvw.vgnykc(1);
				}
			}
			return outPos;
		}
	}
}
