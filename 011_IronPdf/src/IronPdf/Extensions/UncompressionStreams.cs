/*
 * Inflates a raw deflate bit stream into bytes, starting directly at the first block header with
 * no container header. CopyStream wraps the source in a PassiveStream and copies its decoded
 * output in chunks. PassiveStream.Read alternates between parsing a block header and decoding that
 * block. Stored blocks are copied through, while Huffman blocks decode literals and
 * length/distance pairs. WindowState supplies bits least-significant first and counts the bit
 * position. OutputWindow keeps the last 32 KB of output, so back-references can be resolved even
 * when a match is split across Read calls.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Decompression of raw deflate data.
	/// </summary>
	internal sealed class UncompressionStreams
	{
		private const int CopyBufferSize = 4096;

		public UncompressionStreams()
		{
		}

		public static void CopyStream(Stream inputStream, Stream outputStream)
		{
			// Each chunk is written as soon as it decodes. The loop ends when Read returns 0,
			// which happens after the final block is consumed.
			var buffer = new byte[CopyBufferSize];
			var iStream = new PassiveStream(inputStream);
			int length;
			while ((length = iStream.Read(buffer, 0, buffer.Length)) > 0)
			{
				outputStream.Write(buffer, 0, length);
			}
		}

		/// <summary>
		/// Holds decoder state between Read calls, so output can be requested in chunks of any
		/// size.
		/// </summary>
		public sealed class PassiveStream
		{
			private const int WindowSize = 32768;
			private const int SkipBufferSize = 4096;
			private const int EndOfBlockSymbol = 256;
			private const int MaxLengthSymbol = 285;

			private WindowState _state = null;
			private HuffmanDecoder _decoder;
			private bool _lastBlock;
			private int _storedRemaining;
			private long _blockStart;
			private long _position;
			private bool _finished;
			/// <summary>
			/// Bytes of the current back-reference still owed to the caller. It is nonzero when the
			/// caller's buffer filled mid-match, and together with _matchDistance it lets the next
			/// call resume the match.
			/// </summary>
			private int _matchLength;
			private bool _endOfBlock;
			private readonly OutputWindow _window = new OutputWindow(WindowSize);
			/// <summary>
			/// -1 means the next Read step must parse a block header; 0, 1 and 2 select stored,
			/// fixed-Huffman and dynamic-Huffman decoding.
			/// </summary>
			private int _blockType = -1;
			private int _matchDistance = -1;

			/// <summary>
			/// Constructor
			/// </summary>
			public PassiveStream(Stream baseStream)
			{
				_state = new WindowState(baseStream);
			}

			/// <summary>
			/// Reads bytes from the stream,
			/// </summary>
			public int Read(byte[] buffer, int offset, int count)
			{
				if (count == 0 || _finished)
				{
					return 0;
				}

				int total = 0;
				while (total < count)
				{
					// A header is parsed only between blocks. ReadBlockHeader returns false once
					// the final block has been consumed, which marks the stream finished.
					if (_blockType < 0 && !_finished)
					{
						_finished = !ReadBlockHeader();
						continue;
					}

					if (_finished)
					{
						break;
					}

					int read = ReadImpl(buffer, offset + total, count - total);
					if (read > 0)
					{
						total += read;
					}
					else
					{
						// Zero bytes from ReadImpl means the current block is exhausted, either
						// because the stored length is used up or the end-of-block symbol was
						// seen, so the next pass reads a new header.
						_blockType = -1;
					}
				}

				return total;
			}

			private bool ReadBlockHeader()
			{
				if (_lastBlock)
				{
					return false;
				}

				_blockStart = _state.Position;
				_decoder = null;
				// The first header bit flags the final block and the next two bits give the block
				// type.
				_lastBlock = _state.ReadBits(1) > 0;
				_blockType = _state.ReadBits(2);

				if (_blockType == 0)
				{
					// Stored blocks start on a byte boundary, so leftover bits are dropped. A
					// 16-bit length is read, and the following 16 bits are read and discarded.
					_state.AlignToByte();
					int length = _state.ReadBits(16);
					_state.ReadBits(16);
					_storedRemaining = length;
					_endOfBlock = false;
				}
				else if (_blockType == 1)
				{
					_storedRemaining = 0;
					_decoder = DeflateHuffman.FixedDecoder;
					_endOfBlock = false;
				}
				else if (_blockType == 2)
				{
					HuffmanCode[] literalCodes;
					HuffmanCode[] distanceCodes;
					ReadDynamicCodes(_state, out literalCodes, out distanceCodes);
					_storedRemaining = 0;
					_decoder = DeflateHuffman.CreateDecoder(literalCodes, distanceCodes);
					_endOfBlock = false;
				}

				_position = _state.Position;
				return true;
			}

			/// <summary>
			/// Reads from state
			/// </summary>
			private int ReadImpl(byte[] buffer, int offset, int count)
			{
				int start = offset;

				if (_blockType == 0)
				{
					if (_storedRemaining > 0)
					{
						int length = Math.Min(count, _storedRemaining);
						_state.ReadBytes(buffer, offset, length);
						// Stored bytes also go into the history window, so later compressed blocks
						// can refer back into them.
						_window.Write(buffer, offset, length);
						offset += length;
						_storedRemaining -= length;
						count -= length;
					}
				}
				else if (!_endOfBlock)
				{
					// Any match left over from the previous call is finished before new symbols
					// are decoded.
					if (_matchLength > 0)
					{
						CopyMatch(buffer, ref offset, ref count);
					}

					while (count > 0)
					{
						int symbol = DecodeSymbol(_state, _decoder.LiteralTree);
						_endOfBlock = symbol == EndOfBlockSymbol;
						if (_endOfBlock)
						{
							break;
						}

						// Symbols 0-255 are literal bytes and 256 ends the block. Symbols 257-285
						// are lengths, each followed by a distance code.
						if (symbol < EndOfBlockSymbol)
						{
							buffer[offset++] = (byte)symbol;
							count -= 1;
							_window.WriteByte((byte)symbol);
						}
						else if (symbol <= MaxLengthSymbol)
						{
							int length = DecodeLength(_state, symbol);
							int distance = DecodeDistance(_state, _decoder.DistanceTree);
							// The distance must fall inside both the 32 KB window and the output
							// produced so far; for example, distance 5 after only 3 bytes of
							// output is rejected.
							if (distance <= 0 || distance > _window.Size || distance > _window.TotalBytes)
							{
								throw new InvalidDataException("Invalid deflate back-reference distance.");
							}

							_matchDistance = distance;
							_matchLength = length;
							CopyMatch(buffer, ref offset, ref count);
						}
					}
				}

				_position = _state.Position;
				return offset - start;
			}

			/// <summary>
			/// Copies up to count bytes of the pending match. Only min(length, distance) bytes are
			/// fetched, because a match longer than its distance repeats its own output: distance 3
			/// and length 7 fetch "abc" and emit "abc", "abc", "a". Each copy is appended to the
			/// window, so a match cut short by count resumes from the right history.
			/// </summary>
			private void CopyMatch(byte[] buffer, ref int offset, ref int count)
			{
				int length = Math.Min(_matchLength, count);
				byte[] bytes = _window.GetBytes(_matchDistance, Math.Min(length, _matchDistance));
				count -= length;
				_matchLength -= length;

				while (length > bytes.Length)
				{
					Array.Copy(bytes, 0, buffer, offset, bytes.Length);
					offset += bytes.Length;
					length -= bytes.Length;
					_window.Write(bytes, 0, bytes.Length);
				}

				Array.Copy(bytes, 0, buffer, offset, length);
				offset += length;
				_window.Write(bytes, 0, length);
			}

			/// <summary>
			/// Decodes and discards count bytes. Returns false if the data ended before that many
			/// bytes were produced.
			/// </summary>
			public bool Skip(int count)
			{
				byte[] buffer = new byte[SkipBufferSize];
				int read;
				while (count > 0 && (read = Read(buffer, 0, Math.Min(SkipBufferSize, count))) > 0)
				{
					count -= read;
				}

				return count <= 0;
			}

			public void SkipToEnd()
			{
				byte[] buffer = new byte[SkipBufferSize];
				do
				{
				} while (Read(buffer, 0, SkipBufferSize) > 0);
			}

			/// <summary>
			/// Walks the tree one bit per level, taking One on a set bit, until it reaches a leaf.
			/// A missing child means the bits match no code.
			/// </summary>
			private static int DecodeSymbol(WindowState reader, HuffmanNode node)
			{
				while (node != null && !node.IsLeaf)
				{
					node = reader.ReadBits(1) > 0 ? node.One : node.Zero;
				}

				if (node == null)
				{
					throw new InvalidDataException("Invalid deflate Huffman code.");
				}

				return node.Value;
			}

			/// <summary>
			/// A length symbol maps to a base length plus extra bits, which are read as an unsigned
			/// number.
			/// </summary>
			private static int DecodeLength(WindowState reader, int symbol)
			{
				int baseLength;
				int extraBits;
				DeflateHuffman.GetLengthBase(symbol, out baseLength, out extraBits);
				if (extraBits > 0)
				{
					return baseLength + reader.ReadBits(extraBits);
				}

				return baseLength;
			}

			private static int DecodeDistance(WindowState reader, HuffmanNode tree)
			{
				int symbol = DecodeSymbol(reader, tree);
				int baseDistance = DeflateHuffman.DistanceBase[symbol];
				int extraBits = DeflateHuffman.DistanceExtraBits[symbol];
				if (extraBits > 0)
				{
					return baseDistance + reader.ReadBits(extraBits);
				}

				return baseDistance;
			}

			private void ReadDynamicCodes(WindowState reader, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes)
			{
				// Header counts are stored minus their minimums: 5 bits holding 29 give 286
				// literal/length codes, and 4 bits holding 15 give 19 code-length codes.
				int literalCount = reader.ReadBits(5) + 257;
				int distanceCount = reader.ReadBits(5) + 1;
				int codeLengthCount = reader.ReadBits(4) + 4;
				int[] order = DeflateHuffman.CodeLengthOrder;
				int[] codeLengths = new int[19];

				// Code-length code lengths arrive in the fixed permuted order. Entries that are
				// not sent stay 0.
				for (int i = 0; i < codeLengthCount; i++)
				{
					codeLengths[order[i]] = reader.ReadBits(3);
				}

				HuffmanNode tree = DeflateHuffman.BuildTree(DeflateHuffman.CreateCodes(codeLengths));
				// Literal and distance lengths are decoded as one sequence, so a repeat run may
				// cross from one table into the other before the split below.
				int[] lengths = ReadCodeLengths(reader, tree, literalCount + distanceCount);

				literalCodes = new HuffmanCode[literalCount];
				for (int i = 0; i < literalCount; i++)
				{
					literalCodes[i].Length = lengths[i];
				}

				DeflateHuffman.AssignCodes(literalCodes);

				distanceCodes = new HuffmanCode[distanceCount];
				for (int j = 0; j < distanceCount; j++)
				{
					distanceCodes[j].Length = lengths[j + literalCount];
				}

				DeflateHuffman.AssignCodes(distanceCodes);
			}

			/// <summary>
			/// Symbols 0-15 are explicit lengths. Symbol 16 repeats the previous length 3-6 times,
			/// while 17 and 18 give runs of 3-10 and 11-138 zeros. Zero runs only advance index,
			/// because the array starts zeroed.
			/// </summary>
			private static int[] ReadCodeLengths(WindowState reader, HuffmanNode tree, int count)
			{
				int[] lengths = new int[count];
				int index = 0;

				while (index < count)
				{
					int symbol = DecodeSymbol(reader, tree);
					if (symbol < 16)
					{
						lengths[index] = symbol;
					}
					else if (symbol == 16)
					{
						int repeat = reader.ReadBits(2) + 3;
						if (index == 0 || index + repeat > count)
						{
							throw new InvalidDataException("Invalid deflate code length repeat.");
						}

						for (int i = 0; i < repeat; i++)
						{
							lengths[index + i] = lengths[index - 1];
						}

						// One is subtracted because index is incremented again at the loop end; a
						// repeat of 4 at index 10 fills 10-13, and decoding continues at 14.
						index += repeat - 1;
					}
					else if (symbol == 17)
					{
						int zeros = reader.ReadBits(3) + 3;
						if (index + zeros > count)
						{
							throw new InvalidDataException("Invalid deflate code length repeat.");
						}

						index += zeros - 1;
					}
					else if (symbol == 18)
					{
						int zeros = reader.ReadBits(7) + 11;
						if (index + zeros > count)
						{
							throw new InvalidDataException("Invalid deflate code length repeat.");
						}

						index += zeros - 1;
					}

					index += 1;
				}

				return lengths;
			}
		}

		/// <summary>
		/// Bit reader over the source stream. Bytes are shifted into a 32-bit buffer above the
		/// unread bits and consumed least-significant first. Position counts bits, including bits
		/// skipped by alignment and whole bytes read directly.
		/// </summary>
		private sealed class WindowState
		{
			private uint _bitBuffer;
			private int _bitOffset;
			private int _bitCount;
			private Stream _stream;
			internal long Position;

			internal WindowState(Stream stream)
			{
				_stream = stream;
			}

			internal int ReadBits(int count)
			{
				Position += count;
				// Only as many whole bytes as needed are pulled. For example, reading 7 bits with
				// 5 unread fetches one byte and leaves 6 bits. At end of input, ReadByte returns
				// -1 and the checked cast throws OverflowException.
				int missing = count - (_bitCount - _bitOffset);
				while (missing > 0)
				{
					_bitBuffer = _bitBuffer | checked((uint)_stream.ReadByte()) << (_bitCount & 31);
					_bitCount += 8;
					missing -= 8;
				}

				int value = (int)(_bitBuffer >> (_bitOffset & 31)) & ((1 << (count & 31)) - 1);
				_bitOffset += count;

				if (_bitCount == _bitOffset)
				{
					_bitCount = _bitOffset = 0;
					_bitBuffer = 0;
					return value;
				}

				// Once 8 or more bits are consumed, the buffer is shifted down, which keeps the
				// offset below 8 and the live bits within 32.
				if (_bitOffset >= 8)
				{
					_bitBuffer = _bitBuffer >> (_bitOffset & 31);
					_bitCount -= _bitOffset;
					_bitOffset = 0;
				}

				return value;
			}

			/// <summary>
			/// Fewer than 8 bits are unread here, because ReadBits fetches only the bytes it needs.
			/// Dropping them therefore lands on the next byte of the stream.
			/// </summary>
			internal void AlignToByte()
			{
				if (_bitCount != _bitOffset)
				{
					Position += _bitCount - _bitOffset;
				}

				_bitCount = _bitOffset = 0;
				_bitBuffer = 0;
			}

			/// <summary>
			/// Reads straight from the stream, bypassing the bit buffer, so it follows AlignToByte
			/// as stored blocks do.
			/// </summary>
			internal void ReadBytes(byte[] buffer, int offset, int count)
			{
				int read = 0;
				while (read < count)
				{
					int chunk = _stream.Read(buffer, offset + read, count - read);
					if (chunk <= 0)
					{
						throw new InvalidDataException("Unexpected end of deflate data.");
					}

					read += chunk;
				}

				Position += read << 3;
			}
		}

		/// <summary>
		/// Circular buffer of the most recent Size output bytes. _position is the next write index,
		/// so the newest byte sits just before it.
		/// </summary>
		private sealed class OutputWindow
		{
			private byte[] _buffer;
			private int _position;
			internal int Size;
			internal long TotalBytes;

			internal OutputWindow(int size)
			{
				Size = size;
				_buffer = new byte[size];
			}

			internal void WriteByte(byte value)
			{
				_buffer[_position++] = value;
				if (_position >= Size)
				{
					_position = 0;
				}

				TotalBytes += 1;
			}

			internal void Write(byte[] data, int offset, int count)
			{
				TotalBytes += count;

				// A write of at least Size bytes keeps only its last Size bytes, placed from index
				// 0. The newest byte then sits at Size - 1, and writing restarts at 0.
				if (count >= Size)
				{
					Array.Copy(data, offset + count - Size, _buffer, 0, Size);
					_position = 0;
					return;
				}

				if (_position + count <= Size)
				{
					Array.Copy(data, offset, _buffer, _position, count);
					_position += count;
					if (_position == Size)
					{
						_position = 0;
					}

					return;
				}

				// Wrapping write: with Size 8, position 6 and count 5, 2 bytes go to 6-7 and 3 go
				// to 0-2, leaving position at 3.
				int first = Size - _position;
				int rest = _position + count - Size;
				Array.Copy(data, offset, _buffer, _position, first);
				Array.Copy(data, offset + first, _buffer, 0, rest);
				_position = rest;
			}

			/// <summary>
			/// Returns length bytes starting distance bytes back. CopyMatch keeps length at most
			/// distance, so the range never runs past the newest byte.
			/// </summary>
			internal byte[] GetBytes(int distance, int length)
			{
				byte[] result = new byte[length];

				if (_position >= distance)
				{
					Array.Copy(_buffer, _position - distance, result, 0, length);
					return result;
				}

				// Here the start lies before index 0 and wraps to the end. With Size 32768,
				// position 10 and distance 30, copying begins at 32748; a length of 25 takes 20
				// bytes from the end and 5 from index 0.
				int wrapped = distance - _position;
				if (wrapped < length)
				{
					Array.Copy(_buffer, Size - wrapped, result, 0, wrapped);
					Array.Copy(_buffer, 0, result, wrapped, length - wrapped);
				}
				else
				{
					Array.Copy(_buffer, Size - wrapped, result, 0, length);
				}

				return result;
			}
		}
	}
}
