/*
 * Reads values from a wrapped stream bit by bit or byte by byte, most significant bit first, so
 * reads need not fall on byte boundaries. Each read first calls FillBuffer to pull just enough
 * bytes into a reused buffer, then ReadBits builds the value, while bitOffset records how many
 * bits of buffer[0] are already used. When bitOffset is zero, the fixed-width readers combine
 * buffer bytes directly instead. Strings, byte arrays and dates build on the variable-length
 * integer from heetvt.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class mumakw : IDisposable
	{
		private Stream stream;

		private Encoding encoding;

		private bool leaveOpen;

		/// <summary>
		/// Reused scratch space: index 0 holds the byte currently being read bit by bit, and
		/// FillBuffer places fresh bytes after it.
		/// </summary>
		private byte[] buffer;

		/// <summary>
		/// Number of bits of buffer[0] already used; zero means the reader is on a byte boundary
		/// and nothing in buffer[0] is pending.
		/// </summary>
		private int bitOffset;

		public Stream oaioex
		{
			get
			{
				return stream;
			}
		}

		public mumakw(Stream input) : this(input, Encoding.UTF8, mumfwq.eyypbk(0) != 0)
		{
		}

		public mumakw(Stream input, Encoding textEncoding, bool keepOpen)
		{
			if (input == null)
			{
				throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59257), mumfwq.eyypbk(1299)));
			}
			if (textEncoding == null)
			{
				throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58737), mumfwq.eyypbk(1300)));
			}
			stream = input;
			leaveOpen = keepOpen;
			encoding = textEncoding;
			buffer = new byte[mumfwq.eyypbk(17)];
		}

		/// <summary>
		/// The stream field is cleared before closing, so a second call does nothing; with
		/// leaveOpen set, the caller keeps ownership of the stream.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				Stream current = stream;
				if (current != null)
				{
					stream = null;
					if (!leaveOpen)
					{
						current.Close();
					}
				}
			}
			stream = null;
			encoding = null;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(mumfwq.eyypbk(1) != 0);
		}

		internal static void heetvh()
		{
			throw new EndOfStreamException(mumats.wuqmqs(mumfwt.eyypbu("", 63048), mumfwq.eyypbk(1301)));
		}

		/// <summary>
		/// Discards any unread bits of the current byte, so the next read starts with a fresh byte
		/// from the stream.
		/// </summary>
		internal void heetvi()
		{
			bitOffset = mumfwq.eyypbk(0);
		}

		public bool heetvj()
		{
			FillBuffer(mumfwq.eyypbk(1));
			return ReadBits(mumfwq.eyypbk(1)) > mumfwq.eyypbk(0);
		}

		public long heetvk(int bitCount)
		{
			// Rejects bad counts before any stream data is consumed.
			if (bitCount <= mumfwq.eyypbk(0) || bitCount > mumfwq.eyypbk(60))
			{
				throw new ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu("", 63184), mumfwq.eyypbk(858)));
			}
			FillBuffer(bitCount);
			return ReadBits(bitCount);
		}

		public byte heetvl()
		{
			FillBuffer(mumfwq.eyypbk(8));
			// When aligned, the new byte is returned as is and bitOffset stays zero, so the next
			// fill overwrites it.
			if (bitOffset == 0)
			{
				return buffer[mumfwq.eyypbk(0)];
			}
			return (byte)ReadBits(mumfwq.eyypbk(8));
		}

		public int heetvn()
		{
			FillBuffer(mumfwq.eyypbk(38));
			if (bitOffset == 0)
			{
				return buffer[mumfwq.eyypbk(7)] | buffer[mumfwq.eyypbk(6)] << mumfwq.eyypbk(8) | buffer[mumfwq.eyypbk(1)] << mumfwq.eyypbk(37) | buffer[mumfwq.eyypbk(0)] << mumfwq.eyypbk(82);
			}
			return (int)ReadBits(mumfwq.eyypbk(38));
		}

		public long heetvo()
		{
			FillBuffer(mumfwq.eyypbk(60));
			if (bitOffset != 0)
			{
				return ReadBits(mumfwq.eyypbk(60));
			}
			uint low = buffer[mumfwq.eyypbk(35)] | (uint)buffer[mumfwq.eyypbk(5)] << mumfwq.eyypbk(8) | (uint)buffer[mumfwq.eyypbk(29)] << mumfwq.eyypbk(37) | (uint)buffer[mumfwq.eyypbk(2)] << mumfwq.eyypbk(82);
			return (long)(buffer[mumfwq.eyypbk(7)] | buffer[mumfwq.eyypbk(6)] << mumfwq.eyypbk(8) | buffer[mumfwq.eyypbk(1)] << mumfwq.eyypbk(37) | buffer[mumfwq.eyypbk(0)] << mumfwq.eyypbk(82)) << mumfwq.eyypbk(38) | low;
		}

		public ushort heetvp()
		{
			FillBuffer(mumfwq.eyypbk(37));
			if (bitOffset == 0)
			{
				return (ushort)(buffer[mumfwq.eyypbk(1)] | buffer[mumfwq.eyypbk(0)] << mumfwq.eyypbk(8));
			}
			return (ushort)ReadBits(mumfwq.eyypbk(37));
		}

		public string heetvq()
		{
			// The length prefix counts bytes, not characters; a zero length returns early without
			// reading further.
			int length = (int)heetvt();
			if (length == 0)
			{
				return string.Empty;
			}
			byte[] array = heetvm(length);
			return encoding.GetString(array, mumfwq.eyypbk(0), array.Length);
		}

		public DateTime heetvr()
		{
			ushort num = heetvp();
			// One ushort packs the day in its lowest field, the month above it, and the year,
			// offset by a constant, in the top bits; DateTime throws on an invalid day or month.
			int day = num & mumfwq.eyypbk(89);
			int month = num >> mumfwq.eyypbk(29) & mumfwq.eyypbk(44);
			return new DateTime((num >> mumfwq.eyypbk(34)) + mumfwq.eyypbk(894), month, day);
		}

		public DateTime heetvs()
		{
			// Same day and month packing, but the full year comes from a preceding heetvt value.
			uint year = heetvt();
			ushort num = heetvp();
			int day = num & mumfwq.eyypbk(89);
			int month = num >> mumfwq.eyypbk(29) & mumfwq.eyypbk(44);
			return new DateTime((int)year, month, day);
		}

		public uint heetvt()
		{
			byte b = heetvl();
			// Flag bits in the first byte choose a one-, two- or four-byte form, and that byte's
			// other bits become the most significant part. Operands are evaluated left to right,
			// so later bytes are less significant.
			if ((b & mumfwq.eyypbk(41)) == 0)
			{
				return b;
			}
			if ((b & mumfwq.eyypbk(60)) == 0)
			{
				return (uint)((b & mumfwq.eyypbk(823)) << mumfwq.eyypbk(8) | heetvl());
			}
			return (uint)((b & mumfwq.eyypbk(1302)) << mumfwq.eyypbk(82)) | (uint)heetvl() << mumfwq.eyypbk(37) | (uint)heetvl() << mumfwq.eyypbk(8) | heetvl();
		}

		public byte[] heetvu()
		{
			int num = (int)heetvt();
			if (num > mumfwq.eyypbk(0))
			{
				// A length above this threshold first drops pending bits through heetvi.
				if (num > mumfwq.eyypbk(28))
				{
					heetvi();
				}
				return heetvm(num);
			}
			return new byte[mumfwq.eyypbk(0)];
		}

		private void FillBuffer(int bitCount)
		{
			// Counts the unread bits left in buffer[0] and reads only the whole bytes needed for
			// the rest. They go after the partial byte, or at index 0 when aligned. A short read
			// raises EndOfStreamException through heetvh.
			bool hasPartialByte = (uint)bitOffset > (uint)mumfwq.eyypbk(0);
			int availableBits = hasPartialByte ? mumfwq.eyypbk(8) - bitOffset : mumfwq.eyypbk(0);
			if (bitCount <= availableBits)
			{
				return;
			}
			int missingBits = bitCount - availableBits;
			int byteCount = missingBits / mumfwq.eyypbk(8) + (missingBits % mumfwq.eyypbk(8) != 0 ? mumfwq.eyypbk(1) : mumfwq.eyypbk(0));
			if (stream.Read(buffer, hasPartialByte ? mumfwq.eyypbk(1) : mumfwq.eyypbk(0), byteCount) != byteCount)
			{
				heetvh();
			}
		}

		private long ReadBits(int bitCount)
		{
			// A request that fits strictly inside the current byte only advances bitOffset.
			// Otherwise the rest of that byte is taken and whole bytes from buffer[1] onward are
			// shifted in. Then the leading bits of the next byte are taken, and that byte is
			// copied into buffer[0] so its unread bits remain for the next call.
			int availableBits = mumfwq.eyypbk(8) - bitOffset;
			if (bitCount < availableBits)
			{
				long bits = ExtractBits(mumfwq.eyypbk(0), bitOffset, bitCount);
				bitOffset += bitCount;
				return bits;
			}
			long result = ExtractBits(mumfwq.eyypbk(0), bitOffset, availableBits);
			bitOffset = mumfwq.eyypbk(0);
			int remainingBits = bitCount - availableBits;
			if (remainingBits == 0)
			{
				return result;
			}
			int wholeBytes = remainingBits / mumfwq.eyypbk(8);
			int index = mumfwq.eyypbk(0);
			while (index < wholeBytes)
			{
				result = result << mumfwq.eyypbk(8);
				result |= buffer[index + mumfwq.eyypbk(1)];
				index += mumfwq.eyypbk(1);
			}
			bitOffset = remainingBits % mumfwq.eyypbk(8);
			if (bitOffset > mumfwq.eyypbk(0))
			{
				result = result << (bitOffset & mumfwq.eyypbk(110));
				result |= (byte)ExtractBits(index = index + mumfwq.eyypbk(1), mumfwq.eyypbk(0), bitOffset);
				buffer[mumfwq.eyypbk(0)] = buffer[index];
			}
			return result;
		}

		private int ExtractBits(int index, int offset, int count)
		{
			// Shifts buffer[index] right so the wanted bits land at the bottom, then masks off the
			// higher ones, giving count bits that start offset bits below the top.
			int shift = mumfwq.eyypbk(8) - count;
			return buffer[index] >> (shift - offset & mumfwq.eyypbk(89)) & mumfwq.eyypbk(28) >> (shift & mumfwq.eyypbk(89));
		}
	}
}
