/*
 * Decompresses a raw DEFLATE stream (RFC 1951) made of stored, fixed-Huffman and dynamic-Huffman
 * blocks. Pipeline pumps InflaterFile.Read into an output stream in 4096-byte chunks. Read
 * alternates between parsing a block header and decoding that block's data until the caller's
 * count is filled or the last block ends. BitReader supplies bits least-significant first and
 * counts consumed bits in Position. SlidingWindow keeps recent output so length/distance matches
 * can copy from it. Block type, the pending match and the window persist across Read calls, so one
 * InflaterFile must be read sequentially from the stream's start.
 */
using System;
using System.IO;

namespace Obmeren.Pdf.Extensions
{
	/// <summary>
	/// Inflater class.
	/// </summary>
	internal sealed class Inflater
	{
		/// <summary>
		/// Pipeline the content from <paramref name="input" /> to <paramref name="output" />.
		/// </summary>
		/// <param name="input">The source stream.</param>
		/// <param name="output">The destination stream.</param>
		public static void Pipeline(Stream input, Stream output)
		{
			// Each decoded chunk is written out at once; Read returns 0 only after the last block
			// is done, which ends the loop.
			byte[] array = new byte[4096];
			Inflater.InflaterFile inflaterFile = new Inflater.InflaterFile(input);
			int num;
			while ((num = inflaterFile.Read(array, 0, array.Length)) > 0)
			{
				output.Write(array, 0, num);
			}
		}

		/// <summary>
		/// InflaterFile class.
		/// </summary>
		public sealed class InflaterFile
		{
			private const int StoredBlockType = 0;
			private const int FixedBlockType = 1;
			private const int DynamicBlockType = 2;
			private const int EndOfBlockSymbol = 256;
			private const int MaxLengthSymbol = 285;

			private Inflater.BitReader input;
			private fsoxnt tables;
			private bool isLastBlock;
			/// <summary>
			/// Bytes still to copy from the current stored block; ReadBlockData counts it down.
			/// </summary>
			private int storedRemaining;
			private long blockStartPosition;
			private long blockEndPosition;
			private bool finished;
			/// <summary>
			/// Bytes of a match not yet written because the caller's buffer filled mid-match; the
			/// next ReadBlockData call resumes it through CopyMatch.
			/// </summary>
			private int matchLength;
			/// <summary>
			/// Set when the end-of-block symbol is decoded; stored blocks set it at once because
			/// storedRemaining tracks their end instead.
			/// </summary>
			private bool blockFinished;
			private Inflater.SlidingWindow window = new Inflater.SlidingWindow(32769);
			/// <summary>
			/// A value of -1 means a new block header must be read before more data can be decoded.
			/// </summary>
			private int blockType = -1;

			/// <summary>
			/// Distance of the pending match.
			/// </summary>
			private int matchDistance = -1;

			/// <summary>
			/// Constructor.
			/// </summary>
			public InflaterFile(Stream input)
			{
				this.input = new Inflater.BitReader(input);
			}

			/// <summary>
			/// Decodes bytes into the buffer. Returns 0 if inflater has finished.
			/// </summary>
			/// <param name="buffer">The destination buffer.</param>
			/// <param name="offset">The offset in the buffer array.</param>
			/// <param name="count">The number of bytes to decode.</param>
			public int Read(byte[] buffer, int offset, int count)
			{
				if (count == 0 || finished)
				{
					return 0;
				}
				int num = 0;
				while (num < count)
				{
					while (blockType < 0 && !finished)
					{
						// ReadBlockHeader returns false only after the block flagged as last has
						// been consumed, which marks the whole stream finished.
						finished = !ReadBlockHeader();
					}
					if (finished)
					{
						break;
					}
					// A return of 0 means the current block has no more output; resetting
					// blockType makes the next pass read the following header. A block that ends
					// after producing bytes returns those bytes first and yields 0 on the next
					// call.
					int num2 = ReadBlockData(buffer, offset + num, count - num);
					if (num2 <= 0)
					{
						blockType = -1;
					}
					else
					{
						num += num2;
					}
				}
				return num;
			}

			/// <summary>
			/// Decode the header.
			/// </summary>
			private bool ReadBlockHeader()
			{
				if (isLastBlock)
				{
					return false;
				}
				blockStartPosition = input.Position;
				// One BFINAL bit and then two BTYPE bits, both read least-significant bit first.
				isLastBlock = input.ReadBits(1) > 0;
				blockType = input.ReadBits(2);
				if (blockType == StoredBlockType)
				{
					// Stored data starts on a byte boundary: a 16-bit length, then its 16-bit
					// complement, which is read and discarded. After these 32 aligned bits the bit
					// buffer is empty, so ReadBytes can read raw bytes straight from the stream.
					input.AlignToByte();
					storedRemaining = input.ReadBits(16);
					input.ReadBits(16);
					tables = null;
					blockFinished = true;
				}
				else if (blockType == FixedBlockType)
				{
					storedRemaining = 0;
					// Fixed blocks use the shared fsoxnp.prpibe tables instead of building tables
					// from the stream.
					tables = fsoxnp.prpibe;
					blockFinished = false;
				}
				else if (blockType == DynamicBlockType)
				{
					fsoxnr[] literalCodes;
					fsoxnr[] distanceCodes;
					ReadDynamicTrees(input, out literalCodes, out distanceCodes);
					storedRemaining = 0;
					tables = fsoxnp.jgnkrk(literalCodes, distanceCodes);
					blockFinished = false;
				}
				blockEndPosition = input.Position;
				return true;
			}

			/// <summary>
			/// Decode the data and write the result.
			/// </summary>
			/// <param name="buffer">The destination buffer for the decoded output.</param>
			/// <param name="offset">The offset value in the buffer array.</param>
			/// <param name="length">The length of output.</param>
			private int ReadBlockData(byte[] buffer, int offset, int length)
			{
				int start = offset;
				if (blockType == StoredBlockType)
				{
					if (storedRemaining > 0)
					{
						int num = Math.Min(length, storedRemaining);
						input.ReadBytes(buffer, offset, num);
						// Stored bytes enter the window too, so later blocks can refer back to
						// them.
						window.Write(buffer, offset, num);
						storedRemaining -= num;
						offset += num;
					}
				}
				else if (!blockFinished)
				{
					// Finish a match left over from the previous call before decoding new symbols.
					if (matchLength > 0)
					{
						CopyMatch(buffer, ref offset, ref length);
					}
					if (length > 0)
					{
						do
						{
							int symbol = DecodeSymbol(input, tables.prpiat);
							blockFinished = symbol == EndOfBlockSymbol;
							if (blockFinished)
							{
								break;
							}
							// Symbols 0-255 are literal bytes; 257-285 are lengths, each followed
							// by a distance code.
							if (symbol < 256)
							{
								buffer[offset++] = (byte)symbol;
								window.WriteByte((byte)symbol);
								length--;
								continue;
							}
							if (symbol <= MaxLengthSymbol)
							{
								int len = ReadLength(input, symbol);
								int distance = ReadDistance(input, tables.prpiaw);
								// The distance must fall inside both the window and the output
								// produced so far; for example, with TotalWritten at 10, a
								// distance of 11 would reach before the start of the data.
								if (distance <= 0 || distance > window.Size || distance > window.TotalWritten)
								{
									throw new InvalidDataException("Invalid match distance.");
								}
								matchDistance = distance;
								matchLength = len;
								CopyMatch(buffer, ref offset, ref length);
							}
						}
						while (length > 0);
					}
				}
				blockEndPosition = input.Position;
				return offset - start;
			}

			/// <summary>
			/// Copies the pending match from the window to the output.
			/// </summary>
			private void CopyMatch(byte[] buffer, ref int offset, ref int length)
			{
				// When the distance is shorter than the length, the source bytes overlap the
				// output being made. Only min(num, distance) bytes are fetched and repeated.
				// Example: distance 3 over "abc" with length 7 writes abc, then abc, then a,
				// giving abcabca.
				int num = Math.Min(matchLength, length);
				byte[] array = window.Copy(matchDistance, Math.Min(num, matchDistance));
				length -= num;
				matchLength -= num;
				while (num > array.Length)
				{
					Array.Copy(array, 0, buffer, offset, array.Length);
					offset += array.Length;
					num -= array.Length;
					window.Write(array, 0, array.Length);
				}
				Array.Copy(array, 0, buffer, offset, num);
				offset += num;
				window.Write(array, 0, num);
			}

			/// <summary>
			/// Skips the given number of decoded bytes.
			/// </summary>
			public bool Skip(int count)
			{
				// Returns true only when count bytes were discarded; false means the stream ended
				// first.
				byte[] array = new byte[1024];
				int num;
				while (count > 0 && (num = Read(array, 0, Math.Min(1024, count))) > 0)
				{
					count -= num;
				}
				return count <= 0;
			}

			/// <summary>
			/// Skips all remaining decoded bytes.
			/// </summary>
			public void SkipToEnd()
			{
				byte[] array = new byte[1024];
				while (Read(array, 0, 1024) > 0)
				{
				}
			}

			private static int DecodeSymbol(Inflater.BitReader reader, fsoxns node)
			{
				// Walks the tree one bit per step, taking prpiau on a 1 bit and prpibb on a 0 bit.
				// The walk stops at a node whose prpiat is set, and that node's prpiaw is the
				// symbol.
				while (node != null && !node.prpiat)
				{
					node = reader.ReadBits(1) > 0 ? node.prpiau : node.prpibb;
				}
				return node.prpiaw;
			}

			private static int ReadLength(Inflater.BitReader reader, int symbol)
			{
				int baseLength;
				int extraBits;
				// fsoxnp.jgnkrn gives the base length and extra-bit count for the symbol; the
				// extra bits read here are added to the base.
				fsoxnp.jgnkrn(symbol, out baseLength, out extraBits);
				if (extraBits > 0)
				{
					return baseLength + reader.ReadBits(extraBits);
				}
				return baseLength;
			}

			private static int ReadDistance(Inflater.BitReader reader, fsoxns tree)
			{
				int symbol = DecodeSymbol(reader, tree);
				// Both tables are indexed by the decoded distance symbol; any extra bits are added
				// to the base distance.
				int baseDistance = fsoxnp.prpibi[symbol];
				int extraBits = fsoxnp.prpibj[symbol];
				if (extraBits <= 0)
				{
					return baseDistance;
				}
				int extra = reader.ReadBits(extraBits);
				return baseDistance + extra;
			}

			private void ReadDynamicTrees(Inflater.BitReader reader, out fsoxnr[] literalCodes, out fsoxnr[] distanceCodes)
			{
				// The header counts are stored minus their minimums. For example, a 5-bit value of
				// 29 means 286 literal/length codes.
				int literalCount = reader.ReadBits(5) + 257;
				int distanceCount = reader.ReadBits(5) + 1;
				int codeLengthCount = reader.ReadBits(4) + 4;
				int[] order = fsoxnp.prpibf;
				int[] codeLengthLengths = new int[19];
				for (int i = 0; i < codeLengthCount; i++)
				{
					// Code-length code lengths arrive in the permuted order given by
					// fsoxnp.prpibf; entries not sent stay 0.
					codeLengthLengths[order[i]] = reader.ReadBits(3);
				}
				fsoxns codeLengthTree = fsoxnp.jgnkrl(fsoxnp.jgnkri(codeLengthLengths));
				// Literal and distance lengths are decoded as one sequence and then split at
				// literalCount, so a repeat run may cross from one table into the other.
				int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);
				literalCodes = new fsoxnr[literalCount];
				for (int j = 0; j < literalCount; j++)
				{
					literalCodes[j].prpiaw = lengths[j];
				}
				fsoxnp.jgnkrj(literalCodes);
				distanceCodes = new fsoxnr[distanceCount];
				for (int k = 0; k < distanceCount; k++)
				{
					distanceCodes[k].prpiaw = lengths[k + literalCount];
				}
				fsoxnp.jgnkrj(distanceCodes);
			}

			private static int[] ReadCodeLengths(Inflater.BitReader reader, fsoxns tree, int count)
			{
				// The array starts zeroed, so symbols 17 and 18 only need to advance i.
				int[] array = new int[count];
				for (int i = 0; i < count; i++)
				{
					int symbol = DecodeSymbol(reader, tree);
					if (symbol < 16)
					{
						array[i] = symbol;
						continue;
					}
					if (symbol == 16)
					{
						// Repeats the previous length 3-6 times. It fails on the first entry,
						// because there is no previous length, and on runs that go past count.
						int repeat = reader.ReadBits(2) + 3;
						if (i == 0 || i + repeat > count)
						{
							throw new InvalidDataException("Invalid code length repeat.");
						}
						for (int j = 0; j < repeat; j++)
						{
							array[i + j] = array[i - 1];
						}
						// Subtracts one because the for loop adds one more.
						i += repeat - 1;
					}
					else if (symbol == 17)
					{
						int zeros = reader.ReadBits(3) + 3;
						if (i + zeros > count)
						{
							throw new InvalidDataException("Invalid code length repeat.");
						}
						i += zeros - 1;
					}
					else if (symbol == 18)
					{
						int zeros = reader.ReadBits(7) + 11;
						if (i + zeros > count)
						{
							throw new InvalidDataException("Invalid code length repeat.");
						}
						i += zeros - 1;
					}
				}
				return array;
			}
		}

		/// <summary>
		/// Reads bits from the compressed stream.
		/// </summary>
		private sealed class BitReader
		{
			/// <summary>
			/// Bytes loaded from the stream, least-significant bit first. bitOffset is the next
			/// unread bit and bitCount is the number of bits loaded.
			/// </summary>
			private uint bitBuffer;

			private int bitOffset;

			private int bitCount;

			private Stream stream;

			/// <summary>
			/// Counts consumed bits, not bytes.
			/// </summary>
			internal long Position;

			/// <summary>
			/// Constructor.
			/// </summary>
			internal BitReader(Stream stream)
			{
				this.stream = stream;
			}

			/// <summary>
			/// Get the next <paramref name="numBits"/> bits.
			/// </summary>
			internal int ReadBits(int numBits)
			{
				Position += numBits;
				// Loads only the whole bytes still needed. Example: with bitCount 8, bitOffset 6
				// and numBits 5, one byte is loaded, making bitCount 16, and bits 6-10 are
				// returned.
				for (int num = numBits - (bitCount - bitOffset); num > 0; num -= 8)
				{
					bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;
					bitCount += 8;
				}
				int result = (int)(bitBuffer >> bitOffset & ((1 << numBits) - 1));
				bitOffset += numBits;
				if (bitCount == bitOffset)
				{
					bitCount = (bitOffset = 0);
					bitBuffer = 0u;
					return result;
				}
				// Drops fully consumed bytes so the unread bits start at bit 0 and the 32-bit
				// buffer does not overflow.
				if (bitOffset >= 8)
				{
					bitBuffer >>= bitOffset;
					bitCount -= bitOffset;
					bitOffset = 0;
				}
				return result;
			}

			/// <summary>
			/// Skip to the byte boundary.
			/// </summary>
			internal void AlignToByte()
			{
				// After any ReadBits, fewer than 8 unread bits remain, so this drops only the rest
				// of the current byte and moves Position past it.
				if (bitCount != bitOffset)
				{
					Position += bitCount - bitOffset;
				}
				bitCount = (bitOffset = 0);
				bitBuffer = 0u;
			}

			/// <summary>
			/// Copies remaining bytes from the input source.
			/// </summary>
			internal void ReadBytes(byte[] buffer, int offset, int count)
			{
				int num = 0;
				while (num < count)
				{
					int chunk = stream.Read(buffer, offset + num, count - num);
					if (chunk <= 0)
					{
						throw new InvalidDataException("Unexpected end of deflate data.");
					}
					num += chunk;
				}
				// Converts bytes to bits to match ReadBits' accounting.
				Position += num << 3;
			}
		}

		/// <summary>
		/// The sliding window.
		/// </summary>
		private sealed class SlidingWindow
		{
			/// <summary>
			/// Circular buffer; position is the next index to write, and the most recent byte sits
			/// just before it.
			/// </summary>
			private byte[] data;

			private int position;

			internal int Size;

			internal long TotalWritten;

			/// <summary>
			/// Constructor.
			/// </summary>
			internal SlidingWindow(int size)
			{
				Size = size;
				data = new byte[size];
			}

			/// <summary>
			/// Outputs a byte.
			/// </summary>
			internal void WriteByte(byte value)
			{
				data[position++] = value;
				if (position >= Size)
				{
					position = 0;
				}
				TotalWritten++;
			}

			/// <summary>
			/// Copies from the source buffer.
			/// </summary>
			internal void Write(byte[] source, int offset, int count)
			{
				TotalWritten += count;
				int num;
				// When count is at least Size, only the last Size bytes can matter, so those fill
				// the whole buffer.
				if (count >= Size)
				{
					Array.Copy(source, offset + count - Size, data, 0, Size);
					position = 0;
					return;
				}
				if (position + count > Size)
				{
					// Splits across the end. Example: with Size 10, position 8 and count 5, two
					// bytes go to indexes 8-9, three go to 0-2, and position becomes 3.
					num = Size - position;
					Array.Copy(source, offset, data, position, num);
					Array.Copy(source, offset + num, data, 0, count - num);
					position = count - num;
					return;
				}
				Array.Copy(source, offset, data, position, count);
				position += count;
				if (position == Size)
				{
					position = 0;
				}
			}

			/// <summary>
			/// Copies the window.
			/// </summary>
			internal byte[] Copy(int distance, int length)
			{
				byte[] array = new byte[length];
				// Reads start distance bytes behind position. Example: with Size 10, position 2,
				// distance 5 and length 4, num is 3, so the copy takes data[7..9] and then
				// data[0].
				if (position >= distance)
				{
					Array.Copy(data, position - distance, array, 0, length);
					return array;
				}
				int num = distance - position;
				if (num < length)
				{
					Array.Copy(data, Size - num, array, 0, num);
					Array.Copy(data, 0, array, num, length - num);
					return array;
				}
				Array.Copy(data, Size - num, array, 0, length);
				return array;
			}
		}
	}
}
