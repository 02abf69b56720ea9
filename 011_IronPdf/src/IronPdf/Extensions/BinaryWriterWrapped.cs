using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>Writes primitive values and bit fields into a stream.</summary>
	internal sealed partial class BinaryWriterWrapped : IDisposable
	{
		private Stream m_output;
		private Encoding m_encoding;
		private bool m_leaveOpen;
		private byte[] m_buffer;
		int m_bitsCount;
		#region ctor

		#region fileStream

		/// <summary>Initializes a new instance of the <see cref="BinaryWriterWrapped" /> class based on the supplied stream and using UTF-8 as the encoding for strings.</summary>
		/// <param name="output">The output stream.</param>
		/// <exception cref="ArgumentNullException">
		///   <paramref name="output" /> is <see langword="null" />.</exception>
		public BinaryWriterWrapped(Stream output)
			: this(output, Encoding.UTF8, false)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="BinaryWriterWrapped" /> class based on the supplied stream and character encoding, and optionally leaves the stream open.</summary>
		/// <param name="output">The output stream.</param>
		/// <param name="encoding">The character encoding to use.</param>
		/// <param name="leaveOpen">
		///   <see langword="true" /> to leave the stream open after the <see cref="BinaryWriterWrapped" /> object is disposed; otherwise, <see langword="false" />.</param>
		/// <exception cref="ArgumentNullException">
		///   <paramref name="output" /> is <see langword="null" />.</exception>
		/// <exception cref="ArgumentNullException">
		///   <paramref name="encoding" /> is <see langword="null" />.</exception>
		public BinaryWriterWrapped(Stream output, Encoding encoding, bool leaveOpen)
		{
			if (output == null)
			{
				throw new ArgumentNullException("output");
			}
			if (encoding == null)
			{
				throw new ArgumentNullException("encoding");
			}
			m_output = output;
			m_encoding = encoding;
			m_leaveOpen = leaveOpen;
			m_buffer = new byte[8];
		}
		#endregion fileStream
		#endregion ctor

		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				EndBits();
				Stream output = m_output;
				m_output = null;
				if (output != null && !m_leaveOpen)
				{
					output.Close();
				}
			}
			m_output = null;
			m_encoding = null;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(true);
		}

		public void EndBits()
		{
			if (m_bitsCount != 0)
			{
				m_output.WriteByte(m_buffer[0]);
				m_buffer[0] = 0;
				m_bitsCount = 0;
			}
		}

		public void Write(bool value)
		{
			WriteBitsCore(value ? 1 : 0, 1);
		}

		public void WriteBits(long value, int count)
		{
			if (count <= 0 || count > 64)
			{
				throw new ArgumentOutOfRangeException("count");
			}
			WriteBitsCore(value, count);
		}

		public void Write(byte value)
		{
			if (m_bitsCount == 0)
			{
				m_output.WriteByte(value);
			}
			else
			{
				WriteBitsCore(value, 8);
			}
		}

		/// <summary>Writes a byte array to the underlying stream.</summary>
		/// <param name="buffer">A byte array containing the data to write.</param>
		/// <exception cref="ArgumentNullException">
		///   <paramref name="buffer" /> is <see langword="null" />.</exception>
		/// <exception cref="IOException">An I/O error has occurred.</exception>
		public void Write(byte[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException("buffer");
			}
			if (m_bitsCount == 0)
			{
				m_output.Write(buffer, 0, buffer.Length);
				return;
			}
			for (int i = 0; i < buffer.Length; i++)
			{
				byte value = buffer[i];
				WriteBitsCore(value, 8);
			}
		}

		/// <summary>Writes a two-byte signed integer to the current stream and advances the stream position by two bytes.</summary>
		/// <param name="value">The two-byte signed integer to write.</param>
		public void Write(short value)
		{
			if (m_bitsCount == 0)
			{
				m_buffer[0] = (byte)(value >> 8);
				m_buffer[1] = (byte)value;
				m_output.Write(m_buffer, 0, 2);
			}
			else
			{
				WriteBitsCore(value, 16);
			}
		}

		/// <summary>Writes a four-byte signed integer to the current stream and advances the stream position by four bytes.</summary>
		/// <param name="value">The four-byte signed integer to write.</param>
		public void Write(int value)
		{
			if (m_bitsCount == 0)
			{
				m_buffer[0] = (byte)(value >> 24);
				m_buffer[1] = (byte)(value >> 16);
				m_buffer[2] = (byte)(value >> 8);
				m_buffer[3] = (byte)value;
				m_output.Write(m_buffer, 0, 4);
			}
			else
			{
				WriteBitsCore(value, 32);
			}
		}

		/// <summary>Writes an eight-byte signed integer to the current stream and advances the stream position by eight bytes.</summary>
		/// <param name="value">The eight-byte signed integer to write.</param>
		public void Write(long value)
		{
			if (m_bitsCount == 0)
			{
				m_buffer[0] = (byte)(value >> 56);
				m_buffer[1] = (byte)(value >> 48);
				m_buffer[2] = (byte)(value >> 40);
				m_buffer[3] = (byte)(value >> 32);
				m_buffer[4] = (byte)(value >> 24);
				m_buffer[5] = (byte)(value >> 16);
				m_buffer[6] = (byte)(value >> 8);
				m_buffer[7] = (byte)value;
				m_output.Write(m_buffer, 0, 8);
			}
			else
			{
				WriteBitsCore(value, 64);
			}
		}

		/// <summary>Writes a length-prefixed string to this stream in the current encoding of the <see cref="BinaryWriterWrapped" />, and advances the current position of the stream in accordance with the encoding used and the specific characters being written to the stream.</summary>
		/// <param name="value">The value to write.</param>
		/// <exception cref="IOException">An I/O error occurs.</exception>
		public void Write(string value)
		{
			byte[] bytes = ((value != null) ? m_encoding.GetBytes(value) : new byte[0]);
			Write((uint)bytes.Length);
			for (int num = 0; num < bytes.Length; num++)
			{
				Write(bytes[num]);
			}
		}

		public void WriteLengthPrefixed(byte[] buffer)
		{
			int length = (buffer == null || buffer.Length == 0) ? 0 : buffer.Length;
			Write((uint)length);
			if (length > 0)
			{
				if (length > 255)
				{
					EndBits();
				}
				Write(buffer);
			}
		}

		public void Write(System.DateTime value)
		{
			int num = value.Year - 1980;
			if (num < 0)
			{
				num = 0;
			}
			else if (num > 127)
			{
				num = 127;
			}
			int packed = value.Day;
			packed |= num << 9;
			packed |= value.Month << 5;
			Write((short)packed);
		}

		public void WriteDateWithFullYear(System.DateTime value)
		{
			Write((uint)value.Year);
			int packed = value.Day;
			packed |= value.Month << 5;
			Write((short)packed);
		}

		#region Private
		private void WriteBitsCore(long value, int bitsCount)
		{
			if (m_bitsCount == 0)
			{
				m_buffer[0] = 0;
			}
			int free = 8 - m_bitsCount;
			if (bitsCount < free)
			{
				int mask = 255 >> ((8 - bitsCount) & 7);
				m_buffer[0] |= (byte)((value & mask) << ((free - bitsCount) & 7));
				m_bitsCount += bitsCount;
				return;
			}
			int remaining = bitsCount - free;
			m_buffer[0] |= (byte)((value >> (remaining & 63)) & (255 >> (m_bitsCount & 7)));
			m_bitsCount = 0;
			if (remaining == 0)
			{
				m_output.WriteByte(m_buffer[0]);
				m_buffer[0] = 0;
				return;
			}
			int fullBytes = remaining / 8;
			int index = 1;
			while (index <= fullBytes)
			{
				remaining -= 8;
				m_buffer[index] = (byte)(value >> (remaining & 63));
				index++;
			}
			m_output.Write(m_buffer, 0, index);
			m_bitsCount = remaining % 8;
			value <<= (8 - m_bitsCount) & 63;
			m_buffer[0] = (byte)value;
		}
		#endregion Private
	}
}
