/*
 * Stream that works in one of two modes, chosen by the constructor. Reading constructors decode
 * from input through outWindow, decoder and rangeDecoder. Writing constructors build an encoder
 * whose header bytes are exposed through srawgu, feed it on each Write and finish it in Dispose.
 * While reading, Read serves bytes from outWindow and refills it per chunk or per block. At each
 * compressed chunk end and at stream end it checks the byte counts against the limits set up
 * front, throwing lvmurv on any mismatch. The presence of encoder alone decides CanRead versus
 * CanWrite.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal class lvmusi : Stream
	{
		/// <summary>
		/// The shorter overloads pass -1 for the unknown sizes and pick chunked mode by comparing
		/// buffer's length against a constant.
		/// </summary>
		public lvmusi(byte[] buffer, Stream s)
			: this(buffer, s, -1L, -1L, null, buffer.Length < lvmxrj.dykfqh(32))
		{
		}

		public lvmusi(byte[] buffer, Stream s, long uncompressedSize)
			: this(buffer, s, uncompressedSize, -1L, null, buffer.Length < lvmxrj.dykfqh(32))
		{
		}

		public lvmusi(byte[] buffer, Stream s, long uncompressedSize, long compressedSize)
			: this(buffer, s, uncompressedSize, compressedSize, null, buffer.Length < lvmxrj.dykfqh(32))
		{
		}

		public lvmusi(byte[] buffer, Stream s, long uncompressedSize, long compressedSize, Stream encryptor, bool isSmallChunk)
		{
			outWindow = new lvmusw();
			rangeDecoder = new lvmusp();
			needDictionaryReset = (lvmxrj.dykfqh(1) != 0);
			needProperties = (lvmxrj.dykfqh(1) != 0);
			properties = new byte[lvmxrj.dykfqh(32)];
			input = s;
			inputSize = uncompressedSize;
			outputSize = compressedSize;
			isChunked = isSmallChunk;
			if (!isSmallChunk)
			{
				// Single-stream mode: the dictionary size comes from buffer through
				// lvmuot.cfunof.inmgjl, and the range decoder is bound to s at once, since no
				// chunk headers follow.
				dictionarySize = lvmuot.cfunof.inmgjl(buffer, lvmxrj.dykfqh(1));
				outWindow.Create(dictionarySize);
				if (encryptor != null)
				{
					outWindow.nfdnkd(encryptor);
				}
				rangeDecoder.tcdshd(s);
				properties = buffer;
				decoder = new lvmusf();
				decoder.qiloot(buffer);
				// With a negative compressedSize, availableBytes starts at lvmxrj.aybu(91). Read
				// later swaps in outWindow.ondfss once the decoder reports completion while
				// outputSize is negative.
				availableBytes = ((compressedSize < lvmxrj.dykfqh(0)) ? lvmxrj.aybu(91) : compressedSize);
				rangeDecoderLimit = uncompressedSize;
				return;
			}
			// Chunked mode: the dictionary size is built from buffer[0]. A masked bit of that byte
			// is ORed into a constant, then shifted left by an amount derived from the byte's
			// upper bits.
			dictionarySize = lvmxrj.dykfqh(7) | buffer[lvmxrj.dykfqh(0)] & lvmxrj.dykfqh(1);
			dictionarySize = dictionarySize << ((buffer[lvmxrj.dykfqh(0)] >> lvmxrj.dykfqh(1)) + lvmxrj.dykfqh(78) & lvmxrj.dykfqh(93));
			outWindow.Create(dictionarySize);
			if (encryptor != null)
			{
				outWindow.nfdnkd(encryptor);
				// The first header's reset check in ReadChunkHeader depends on this reassigned
				// value.
				needDictionaryReset = (lvmxrj.dykfqh(0) != 0);
			}
			properties = new byte[lvmxrj.dykfqh(1)];
			// Zero available bytes makes the first Read fetch a chunk header before producing
			// output.
			availableBytes = lvmxrj.dykfqh(0);
		}

		public lvmusi(lvmush source, bool isSmallChunk, Stream encryptor)
			: this(source, isSmallChunk, null, encryptor)
		{
		}

		/// <summary>
		/// Writing constructor: input stays unassigned, so Dispose has nothing to dispose on that
		/// side.
		/// </summary>
		public lvmusi(lvmush source, bool isSmallChunk, Stream compryptor, Stream encryptor)
		{
			outWindow = new lvmusw();
			rangeDecoder = new lvmusp();
			needDictionaryReset = (lvmxrj.dykfqh(1) != 0);
			needProperties = (lvmxrj.dykfqh(1) != 0);
			properties = new byte[lvmxrj.dykfqh(32)];
			isChunked = isSmallChunk;
			endReached = (lvmxrj.dykfqh(1) != 0);
			availableBytes = lvmxrj.dykfqh(0);
			if (isSmallChunk)
			{
				// Chunked output cannot be written; only single-stream encoding is set up.
				throw new NotSupportedException();
			}
			encoder = new lvmusg();
			encoder.jttrbf(source.vhlkcy, source.vhlkcz);
			MemoryStream memoryStream = new MemoryStream(lvmxrj.dykfqh(32));
			encoder.ogjnli(memoryStream);
			// The encoder's header bytes replace the default properties array and become readable
			// through srawgu.
			properties = memoryStream.ToArray();
			encoder.dnxgjj(null, encryptor, -1L, -1L);
			if (compryptor != null)
			{
				encoder.dnxgjk(compryptor);
			}
		}

		public override bool CanRead
		{
			get
			{
				return encoder == null;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return lvmxrj.dykfqh(0) != 0;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return encoder != null;
			}
		}

		public override void Flush()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposed)
			{
				return;
			}
			disposed = (lvmxrj.dykfqh(1) != 0);
			if (disposing)
			{
				if (encoder != null)
				{
					// Finishing the encoder with a null source records the final byte count in
					// position.
					position = encoder.dnxgjj(null, lvmxrj.dykfqh(1) != 0);
				}
				if (input != null)
				{
					input.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public override long Length
		{
			get
			{
				// Bytes already handed out plus bytes still pending in the current chunk or block.
				return position + availableBytes;
			}
		}

		public override long Position
		{
			get
			{
				return position;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (endReached)
			{
				return lvmxrj.dykfqh(0);
			}
			int total = lvmxrj.dykfqh(0);
			while (total < count)
			{
				// An exhausted chunk triggers a new header in chunked mode; in single-stream mode
				// the data is simply over.
				if (availableBytes == 0L)
				{
					if (isChunked)
					{
						ReadChunkHeader();
					}
					else
					{
						endReached = (lvmxrj.dykfqh(1) != 0);
					}
					if (endReached)
					{
						break;
					}
				}
				// Never serve more than remains in the current chunk.
				int toRead = count - total;
				if (toRead > availableBytes)
				{
					toRead = (int)availableBytes;
				}
				outWindow.nfdnkc((long)toRead);
				if (uncompressedChunk)
				{
					// Stored chunks are copied straight from input into outWindow, and
					// inputPosition counts the copied bytes.
					inputPosition += outWindow.nfdnkc(input, toRead);
				}
				else if (decoder.hbltey(dictionarySize, outWindow, rangeDecoder) && outputSize < lvmxrj.dykfqh(0))
				{
					availableBytes = outWindow.ondfss;
				}
				int read = outWindow.nfdnkc(buffer, offset, toRead);
				availableBytes -= read;
				position += read;
				total += read;
				offset += read;
				// After a compressed chunk is drained, the range decoder must report it has
				// finished. If a packed size is known, it must have consumed exactly
				// rangeDecoderLimit bytes, and outWindow must not flag ondfst.
				if (availableBytes == 0L && !uncompressedChunk)
				{
					rangeDecoder.tcdshd();
					if (!rangeDecoder.icsdtt || (rangeDecoderLimit >= lvmxrj.dykfqh(0) && rangeDecoder.dvwhnd != rangeDecoderLimit))
					{
						throw new lvmurv();
					}
					inputPosition += rangeDecoder.dvwhnd;
					if (outWindow.ondfst)
					{
						throw new lvmurv();
					}
				}
			}
			if (!endReached)
			{
				return total;
			}
			// Stream end: the input consumed and the bytes produced must match the sizes given to
			// the constructor, where these are not negative.
			if (inputSize >= lvmxrj.dykfqh(0) && inputPosition != inputSize)
			{
				throw new lvmurv();
			}
			if (outputSize >= lvmxrj.dykfqh(0) && position != outputSize)
			{
				throw new lvmurv();
			}
			return total;
		}

		private void ReadChunkHeader()
		{
			// Reads a control byte: zero ends the stream, lower values introduce stored chunks and
			// higher values introduce compressed chunks.
			int control = input.ReadByte();
			inputPosition += lvmxrj.dykfqh(1);
			if (control == 0)
			{
				endReached = (lvmxrj.dykfqh(1) != 0);
				return;
			}
			// Headers that request a reset clear outWindow and demand fresh properties. Without
			// such a header, a pending reset requirement is an error.
			if (control >= lvmxrj.dykfqh(215) || control == lvmxrj.dykfqh(1))
			{
				needProperties = (lvmxrj.dykfqh(1) != 0);
				outWindow.nfdnkc();
				needDictionaryReset = (lvmxrj.dykfqh(0) != 0);
			}
			else if (needDictionaryReset)
			{
				throw new lvmurv();
			}
			if (control >= lvmxrj.dykfqh(43))
			{
				uncompressedChunk = (lvmxrj.dykfqh(0) != 0);
				// Compressed chunk: the output size is taken from the control byte's low bits plus
				// two following bytes, and the packed size from two more bytes.
				availableBytes = (control & lvmxrj.dykfqh(93)) << lvmxrj.dykfqh(35);
				availableBytes += (input.ReadByte() << lvmxrj.dykfqh(2)) + input.ReadByte() + lvmxrj.dykfqh(1);
				inputPosition += lvmxrj.dykfqh(7);
				rangeDecoderLimit = (input.ReadByte() << lvmxrj.dykfqh(2)) + input.ReadByte() + lvmxrj.dykfqh(1);
				inputPosition += lvmxrj.dykfqh(7);
				if (control >= lvmxrj.dykfqh(184))
				{
					needProperties = (lvmxrj.dykfqh(0) != 0);
					// This header carries a new property byte, stored in properties through srawgu
					// and used to build a fresh decoder.
					srawgu[lvmxrj.dykfqh(0)] = (byte)input.ReadByte();
					inputPosition += lvmxrj.dykfqh(1);
					decoder = new lvmusf();
					decoder.qiloot(srawgu);
				}
				else
				{
					// Reusing old properties is only allowed once some header has supplied them. A
					// higher control value still rebuilds the decoder from the stored properties.
					if (needProperties)
					{
						throw new lvmurv();
					}
					if (control >= lvmxrj.dykfqh(467))
					{
						decoder = new lvmusf();
						decoder.qiloot(srawgu);
					}
				}
				// Each compressed chunk restarts the range decoder on input.
				rangeDecoder.tcdshd(input);
				return;
			}
			if (control > lvmxrj.dykfqh(7))
			{
				throw new lvmurv();
			}
			uncompressedChunk = (lvmxrj.dykfqh(1) != 0);
			// Stored chunk: its size is read from two bytes, with no decoder involved.
			availableBytes = (input.ReadByte() << lvmxrj.dykfqh(2)) + input.ReadByte() + lvmxrj.dykfqh(1);
			inputPosition += lvmxrj.dykfqh(7);
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			if (encoder != null)
			{
				position = encoder.dnxgjj(new MemoryStream(buffer, offset, count), lvmxrj.dykfqh(0) != 0);
			}
		}

		public byte[] srawgu
		{
			get
			{
				return properties;
			}
		}

		/// <summary>
		/// Only assigned by the reading constructors; Dispose closes it.
		/// </summary>
		private readonly Stream input;

		private readonly long inputSize;

		private readonly long outputSize;

		private readonly int dictionarySize;

		private readonly lvmusw outWindow;

		private readonly lvmusp rangeDecoder;

		private lvmusf decoder;

		private long position;

		private bool endReached;

		/// <summary>
		/// Bytes left to serve from the current chunk or block.
		/// </summary>
		private long availableBytes;

		/// <summary>
		/// Expected count of input bytes for the current compressed chunk; a negative value skips
		/// the check.
		/// </summary>
		private long rangeDecoderLimit;

		private long inputPosition;

		private readonly bool isChunked;

		private bool uncompressedChunk;

		private bool needDictionaryReset;

		private bool needProperties;

		private readonly lvmusg encoder;

		private bool disposed;

		private readonly byte[] properties;
	}
}
