using System;
using System.IO;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Inflater is used to decompress data that has been compressed with a
///     deflate-style block format.
/// </summary>
internal sealed class Inflater
{
	/// <summary>
	///     Decompress bytes from one stream into another.
	/// </summary>
	/// <param name="input">
	///     the source stream
	/// </param>
	/// <param name="output">
	///     the destination stream.
	/// </param>
	public static void Inflate(Stream input, Stream output)
	{
		var buffer = new byte[4096];
		var reader = new InflaterReader(input);
		while (true)
		{
			var read = reader.Read(buffer, 0, buffer.Length);
			if (read <= 0)
			{
				return;
			}
			output.Write(buffer, 0, read);
		}
	}

	/// <summary>
	///     Reads compressed data from a stream and returns the decompressed bytes.
	/// </summary>
	public sealed class InflaterReader
	{
		private const int StoredBlock = 0;

		private const int FixedBlock = 1;

		private const int DynamicBlock = 2;

		private const int EndOfBlockSymbol = 256;

		private const int LastLengthSymbol = 285;

		/// <summary>
		///     Bit input from the compressed stream.
		/// </summary>
		private readonly InputBuffer input;

		/// <summary>
		///     The rolling window of recent output used for back references.
		/// </summary>
		private readonly OutputWindow window = new OutputWindow(32769);

		/// <summary>
		///     Type of the block being read, or -1 if none active.
		/// </summary>
		private int blockType = -1;

		/// <summary>
		///     Distance of the pending back reference.
		/// </summary>
		private int copyDistance = -1;

		/// <summary>
		///     Length of block remaining to be copied.
		/// </summary>
		private int copyRemaining;

		/// <summary>
		///     True once the end of the current block has been reached.
		/// </summary>
		private bool endOfBlock;

		/// <summary>
		///     Huffman tables currently in use.
		/// </summary>
		private HuffmanTrees trees;

		/// <summary>
		///     This variable is set to true once the end of the deflate stream has been reached.
		/// </summary>
		private bool finished;

		/// <summary>
		///     True if the current block is the last one.
		/// </summary>
		private bool lastBlock;

		/// <summary>
		///     Bytes of the stored block still to be copied.
		/// </summary>
		private int storedRemaining;

		/// <summary>
		///     Input bit position where the last block header started.
		/// </summary>
		private long headerStartBits;

		/// <summary>
		///     Input bit position after the last decoding step.
		/// </summary>
		private long bitsRead;

		/// <summary>
		///     Create a reader that decompresses the given stream.
		/// </summary>
		public InflaterReader(Stream stream)
		{
			input = new InputBuffer(stream);
		}

		/// <summary>
		///     Decompress data into the provided buffer.
		///     Returns the number of bytes written, zero at the end of the stream.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			// Once finished is set every later call returns 0, and so does a zero count.
			if (count == 0 || finished)
			{
				return 0;
			}
			var read = 0;
			while (read < count)
			{
				// A zero-length block can produce no bytes; the outer loop then moves on to the
				// following header.
				while (blockType < 0 && !finished)
				{
					// Header decoding loops until a block is active or the last block has been
					// consumed.
					finished = !DecodeHeader();
				}
				if (finished)
				{
					break;
				}
				var inflated = InflateBlock(buffer, offset + read, count - read);
				if (inflated > 0)
				{
					read += inflated;
				}
				else
				{
					// A block that yields nothing is treated as finished, so the next pass reads a
					// new header.
					blockType = -1;
				}
			}
			return read;
		}

		/// <summary>
		///     Decodes the next block header.
		///     False returned once the last block has been read.
		/// </summary>
		private bool DecodeHeader()
		{
			if (lastBlock)
			{
				return false;
			}
			headerStartBits = input.TotalBits;
			lastBlock = input.ReadBits(1) > 0;
			// Block types are 2 bits; any value other than the three known types leaves
			// blockType set with no tables, and InflateBlock then returns 0, which ends the block.
			blockType = input.ReadBits(2);
			if (blockType == StoredBlock)
			{
				// Stored data starts on a byte boundary, so the rest of the current byte is
				// dropped before the length is read.
				input.AlignToByte();
				// The 16-bit stored length is followed by its one's complement, which is skipped.
				storedRemaining = input.ReadBits(16);
				input.ReadBits(16);
				trees = null;
				// Setting endOfBlock keeps stored blocks out of the Huffman branch of
				// InflateBlock; storedRemaining alone drives them.
				endOfBlock = true;
			}
			else if (blockType == FixedBlock)
			{
				storedRemaining = 0;
				trees = HuffmanTables.FixedTrees;
				endOfBlock = false;
			}
			else if (blockType == DynamicBlock)
			{
				DecodeDynamicTables(input, out var literalCodes, out var distanceCodes);
				storedRemaining = 0;
				trees = HuffmanTables.CreateTrees(literalCodes, distanceCodes);
				endOfBlock = false;
			}
			bitsRead = input.TotalBits;
			return true;
		}

		/// <summary>
		///     Inflate the current block into the provided array buffer.
		///     Returns the number of bytes which were produced.
		/// </summary>
		private int InflateBlock(byte[] buffer, int offset, int count)
		{
			var start = offset;
			if (blockType == StoredBlock)
			{
				if (storedRemaining > 0)
				{
					var length = System.Math.Min(count, storedRemaining);
					input.ReadBytes(buffer, offset, length);
					window.Write(buffer, offset, length);
					storedRemaining -= length;
					count -= length;
					offset += length;
				}
			}
			else if (!endOfBlock)
			{
				if (copyRemaining > 0)
				{
					CopyFromWindow(buffer, ref offset, ref count);
				}
				if (count > 0)
				{
					do
					{
						var symbol = DecodeSymbol(input, trees.Literals);
						// endOfBlock is set here and checked before the next call, so a later Read
						// does not decode past the end-of-block symbol.
						endOfBlock = symbol == EndOfBlockSymbol;
						if (endOfBlock)
						{
							break;
						}
						if (symbol < 256)
						{
							buffer[offset++] = (byte)symbol;
							window.WriteByte((byte)symbol);
							count--;
						}
						else if (symbol <= LastLengthSymbol)
						{
							var length = DecodeLength(input, symbol);
							var distance = DecodeDistance(input, trees.Distances);
							// The distance may not exceed the window size; with a 32769-byte
							// window every distance up to 32768 also fits in the buffer.
							if (distance <= 0 || distance > window.Size)
							{
								throw new InvalidDataException("Invalid back-reference distance.");
							}
							copyDistance = distance;
							copyRemaining = length;
							CopyFromWindow(buffer, ref offset, ref count);
						}
					}
					while (count > 0);
				}
			}
			bitsRead = input.TotalBits;
			return offset - start;
		}

		/// <summary>
		///     Copy the pending back reference from the window to the output
		///     buffer without going past the requested count.
		/// </summary>
		private void CopyFromWindow(byte[] buffer, ref int offset, ref int count)
		{
			var length = System.Math.Min(copyRemaining, count);
			// The chunk is at most copyDistance bytes, so an overlapping reference (distance
			// shorter than length) is produced by repeating the chunk; e.g. distance 2, length 5
			// gives a 2-byte chunk emitted as 2+2+1 bytes.
			var chunk = window.GetBytes(copyDistance, System.Math.Min(length, copyDistance));
			// Count and copyRemaining drop by the whole length before the loop; any part of the
			// reference beyond count stays pending for the next InflateBlock call.
			count -= length;
			copyRemaining -= length;
			while (length > chunk.Length)
			{
				System.Array.Copy(chunk, 0, buffer, offset, chunk.Length);
				offset += chunk.Length;
				length -= chunk.Length;
				// Each repeated chunk is also pushed into the window so later back references see
				// the bytes in output order.
				window.Write(chunk, 0, chunk.Length);
			}
			System.Array.Copy(chunk, 0, buffer, offset, length);
			offset += length;
			window.Write(chunk, 0, length);
		}

		/// <summary>
		///     Skip specified number of bytes of uncompressed data.
		///     Returns true if all requested bytes were skipped.
		/// </summary>
		public bool Skip(int count)
		{
			var buffer = new byte[1024];
			int read;
			// Stops early when Read returns 0 at end of stream, so false means fewer bytes
			// remained than requested.
			while (count > 0 && (read = Read(buffer, 0, System.Math.Min(1024, count))) > 0)
			{
				count -= read;
			}
			return count <= 0;
		}

		/// <summary>
		///     Read and discard all remaining decompressed data.
		/// </summary>
		public void SkipToEnd()
		{
			var buffer = new byte[1024];
			while (Read(buffer, 0, 1024) > 0)
			{
			}
		}

		/// <summary>
		///     Decodes a symbol from the input stream by walking the Huffman tree.
		/// </summary>
		private static int DecodeSymbol(InputBuffer input, HuffmanNode node)
		{
			// The walk stops at the first leaf; an empty tree (null node) is not guarded against
			// at the return.
			while (node != null && !node.IsLeaf)
			{
				node = ((input.ReadBits(1) > 0) ? node.One : node.Zero);
			}
			return node.Symbol;
		}

		/// <summary>
		///     Decodes the value of a length from the input stream.
		/// </summary>
		/// <param name="symbol">The literal/length symbol.</param>
		/// <returns>The length value.</returns>
		private static int DecodeLength(InputBuffer input, int symbol)
		{
			HuffmanTables.GetLength(symbol, out var lengthBase, out var extraBits);
			if (extraBits > 0)
			{
				return lengthBase + input.ReadBits(extraBits);
			}
			return lengthBase;
		}

		/// <summary>
		///     Decodes the value of a distance from the input stream.
		/// </summary>
		/// <returns>The distance value.</returns>
		private static int DecodeDistance(InputBuffer input, HuffmanNode tree)
		{
			var symbol = DecodeSymbol(input, tree);
			var distanceBase = HuffmanTables.DistanceBase[symbol];
			var extraBits = HuffmanTables.DistanceExtraBits[symbol];
			if (extraBits <= 0)
			{
				return distanceBase;
			}
			var extra = input.ReadBits(extraBits);
			return distanceBase + extra;
		}

		/// <summary>
		///     Decodes the dynamic huffman tables directly from the input stream.
		/// </summary>
		private void DecodeDynamicTables(InputBuffer input, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes)
		{
			// Counts are stored minus their minimum: 257 to 288 literal/length codes, 1 to 32
			// distance codes, 4 to 19 code-length codes.
			var literalCount = input.ReadBits(5) + 257;
			var distanceCount = input.ReadBits(5) + 1;
			var codeLengthCount = input.ReadBits(4) + 4;
			var order = HuffmanTables.CodeLengthOrder;
			var codeLengths = new int[19];
			for (var i = 0; i < codeLengthCount; i++)
			{
				// Code-length code lengths arrive in the permuted order of CodeLengthOrder;
				// entries that are not sent stay 0.
				codeLengths[order[i]] = input.ReadBits(3);
			}
			var codeLengthTree = HuffmanTables.BuildTree(HuffmanTables.CreateCodes(codeLengths));
			// Literal and distance lengths are decoded as one sequence, so a repeat run may cross
			// from the literal part into the distance part.
			var lengths = DecodeCodeLengths(input, codeLengthTree, literalCount + distanceCount);
			literalCodes = new HuffmanCode[literalCount];
			for (var i = 0; i < literalCount; i++)
			{
				literalCodes[i].Length = lengths[i];
			}
			HuffmanTables.AssignCodes(literalCodes);
			distanceCodes = new HuffmanCode[distanceCount];
			for (var i = 0; i < distanceCount; i++)
			{
				distanceCodes[i].Length = lengths[i + literalCount];
			}
			HuffmanTables.AssignCodes(distanceCodes);
		}

		/// <summary>
		///     Decodes the run-length encoded code lengths of the dynamic tables.
		/// </summary>
		private static int[] DecodeCodeLengths(InputBuffer input, HuffmanNode tree, int count)
		{
			var lengths = new int[count];
			var index = 0;
			while (index < count)
			{
				var symbol = DecodeSymbol(input, tree);
				if (symbol < 16)
				{
					lengths[index] = symbol;
				}
				else if (symbol == 16)
				{
					var repeat = input.ReadBits(2) + 3;
					// Symbol 16 repeats the previous length 3 to 6 times, so it cannot come first,
					// and the run must fit inside count.
					if (index == 0 || index + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					for (var i = 0; i < repeat; i++)
					{
						lengths[index + i] = lengths[index - 1];
					}
					// One less than the run is added because index++ at the end of the loop adds
					// the last one.
					index += repeat - 1;
				}
				else if (symbol == 17)
				{
					var zeros = input.ReadBits(3) + 3;
					if (index + zeros > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					// Symbol 17 stands for 3 to 10 zero lengths; the array is already zero, so
					// only index advances.
					index += zeros - 1;
				}
				else if (symbol == 18)
				{
					// Symbol 18 stands for 11 to 138 zero lengths.
					var zeros = input.ReadBits(7) + 11;
					if (index + zeros > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					index += zeros - 1;
				}
				index++;
			}
			return lengths;
		}
	}

	/// <summary>
	///     This is a helper class for the Inflater class. It's main job
	///     is to supply input to the inflater from a stream.
	/// </summary>
	private sealed class InputBuffer
	{
		private uint bitBuffer;

		private int bitPosition;

		private int bitCount;

		private readonly Stream stream;

		internal long TotalBits;

		/// <summary>
		///     Create a new InflaterInputBuffer, which reads from the given stream
		/// </summary>
		internal InputBuffer(Stream source)
		{
			stream = source;
		}

		/// <summary>
		///     Reads the given number of bits, least significant bit first.
		/// </summary>
		internal int ReadBits(int count)
		{
			TotalBits += count;
			// Whole bytes are pulled until enough unread bits are buffered; with up to 7 bits left
			// over plus 8 per byte, the uint buffer holds requests of up to 25 bits.
			for (var missing = count - (bitCount - bitPosition); missing > 0; missing -= 8)
			{
				// The checked cast throws an OverflowException when ReadByte returns -1, so a
				// truncated stream fails here instead of feeding ones into the bit buffer.
				bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;
				bitCount += 8;
			}
			// Bits come out least significant first; e.g. with buffer 0b1011 and position 1,
			// reading 2 bits yields 0b01.
			var result = (int)(bitBuffer >> bitPosition) & ((1 << count) - 1);
			bitPosition += count;
			if (bitCount == bitPosition)
			{
				bitCount = (bitPosition = 0);
				bitBuffer = 0u;
			}
			else if (bitPosition >= 8)
			{
				bitBuffer >>= bitPosition;
				bitCount -= bitPosition;
				bitPosition = 0;
			}
			return result;
		}

		/// <summary>
		///     Discards the bits left in the buffer to align to a byte boundary.
		/// </summary>
		internal void AlignToByte()
		{
			// Only the unread bits are added to TotalBits, so the total stays equal to the bits
			// consumed from the stream.
			if (bitCount != bitPosition)
			{
				TotalBits += bitCount - bitPosition;
			}
			bitCount = (bitPosition = 0);
			bitBuffer = 0u;
		}

		/// <summary>
		///     Reads bytes from the stream straight into the output buffer starting
		///     at output[offset]. The buffer must be byte aligned. If not enough
		///     bytes are available, an InvalidDataException is thrown.
		/// </summary>
		internal void ReadBytes(byte[] output, int offset, int count)
		{
			var total = 0;
			while (total < count)
			{
				var read = stream.Read(output, offset + total, count - total);
				if (read <= 0)
				{
					throw new InvalidDataException("Unexpected end of stored block.");
				}
				total += read;
				// TotalBits counts the bytes actually read.
				TotalBits += read << 3;
			}
		}
	}

	/// <summary>
	///     Contains the output from the Inflation process.
	///     We need to have a window so that we can refer backwards into the output stream
	///     to repeat stuff.
	/// </summary>
	private sealed class OutputWindow
	{
		/// <summary>
		///     The buffer where we store the output data.
		/// </summary>
		private readonly byte[] buffer;

		/// <summary>
		///     Points to the current position in the buffer.
		/// </summary>
		private int position;

		/// <summary>
		///     The size of the window.
		/// </summary>
		internal int Size;

		/// <summary>
		///     Total number of bytes written to the window.
		/// </summary>
		internal long TotalWritten;

		/// <summary>
		///     Allocate and initialize the window to the given size.
		/// </summary>
		/// <param name="size">The size of the window to allocate.</param>
		internal OutputWindow(int size)
		{
			Size = size;
			buffer = new byte[size];
		}

		/// <summary>
		///     Add a byte to the output window.
		/// </summary>
		internal void WriteByte(byte value)
		{
			buffer[position++] = value;
			if (position >= Size)
			{
				position = 0;
			}
			TotalWritten++;
		}

		/// <summary>
		///     Copy the stuff from the array into the window.
		/// </summary>
		internal void Write(byte[] source, int offset, int count)
		{
			TotalWritten += count;
			// When count fills the whole window only its last Size bytes are kept and position
			// returns to 0.
			if (count >= Size)
			{
				Array.Copy(source, offset + count - Size, buffer, 0, Size);
				position = 0;
				return;
			}
			// A write crossing the end of the buffer is split into a tail part and a part that
			// wraps round to the start.
			if (position + count > Size)
			{
				var firstPart = Size - position;
				var secondPart = position + count - Size;
				Array.Copy(source, offset, buffer, position, firstPart);
				Array.Copy(source, offset + firstPart, buffer, 0, secondPart);
				position = secondPart;
				return;
			}
			Array.Copy(source, offset, buffer, position, count);
			position += count;
			if (position != Size)
			{
				return;
			}
			position = 0;
		}

		/// <summary>
		///     Get bytes from the output window that lie the given distance back.
		/// </summary>
		/// <param name="distance">How far back in the window to start.</param>
		/// <param name="count">The number of bytes to output.</param>
		/// <returns>The bytes.</returns>
		internal byte[] GetBytes(int distance, int count)
		{
			var result = new byte[count];
			// If the distance reaches back past the buffer start, the bytes are taken from the end
			// of the circular buffer, then from its start if count is larger than the wrapped
			// part.
			if (position >= distance)
			{
				Array.Copy(buffer, position - distance, result, 0, count);
				return result;
			}
			var wrapped = distance - position;
			if (wrapped >= count)
			{
				Array.Copy(buffer, Size - wrapped, result, 0, count);
			}
			else
			{
				Array.Copy(buffer, Size - wrapped, result, 0, wrapped);
				Array.Copy(buffer, 0, result, wrapped, count - wrapped);
			}
			return result;
		}
	}
}
