#pragma warning disable 1591,169,1574,1587

using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Binary stream writer
	/// </summary>
	internal sealed class BitStreamWriter : IDisposable
	{
		private Stream baseStream;
		private Encoding textEncoding;
		private bool ownsStream;
		private byte[] buffer;
		private int bitPosition;

		#region Constructors

		/// <summary>
		/// Create instance with default encoding
		/// </summary>
		/// <param name="stream">Base stream</param>
		public BitStreamWriter(Stream stream) : this(stream, Encoding.UTF8, disposeStream: false)
		{
		}
		/// <summary>
		/// Create instance with selected encoding
		/// </summary>
		/// <param name="stream">Base stream</param>
		/// <param name="encoding">Encoding</param>
		/// <param name="disposeStream">Is own stream needs to be disposed</param>
		public BitStreamWriter(Stream stream, Encoding encoding, bool disposeStream)
		{
			if (stream == null)
				throw new ArgumentNullException(nameof(stream));
			if (encoding == null)
				throw new ArgumentNullException(nameof(encoding));

			baseStream = stream;
			this.textEncoding = encoding;
			ownsStream = disposeStream;
			buffer = new byte[9];
			bitPosition = 0;
		}

		#endregion Constructors

		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				Flush();
				if (baseStream != null)
				{
					if (ownsStream)
						baseStream.Close();
				}
				baseStream = null;
			}
			textEncoding = null;
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(true);
		}

		/// <summary>
		/// Flush non-byte aligned bits with zeroes
		/// </summary>
		public void Flush()
		{
			if (bitPosition == 0)
				return;
			baseStream.WriteByte(buffer[0]);
			buffer[0] = 0;
			bitPosition = 0;
		}
		/// <summary>
		/// Write aligned boolean value
		/// </summary>
		/// <param name="value">Value</param>
		public void WriteBoolean(bool value)
		{
			WriteBitsInternal(value ? 1 : 0, 1);
		}
		/// <summary>
		/// Write aligned bits
		/// </summary>
		/// <param name="value">Value</param>
		/// <param name="bitCount">Number of bits</param>
		public void WriteBits(long value, int bitCount)
		{
			if (bitCount <= 0 || bitCount > 64)
				throw new ArgumentOutOfRangeException(nameof(bitCount));
			WriteBitsInternal(value, bitCount);
		}
		/// <summary>
		/// Write aligned byte
		/// </summary>
		/// <param name="value">Value</param>
		public void WriteByte(byte value)
		{
			if (bitPosition == 0)
				baseStream.WriteByte(value);
			else
				WriteBitsInternal(value, sizeof(byte) * 8);
		}
		/// <summary>
		/// Write aligned bytes
		/// </summary>
		/// <param name="array">Bytes array</param>
		public void WriteBytes(byte[] array)
		{
			if (array == null)
				throw new ArgumentNullException(nameof(array));
			if (bitPosition == 0)
				baseStream.Write(array, 0, array.Length);
			else
				for (int i = 0; i < array.Length; i++)
					WriteBitsInternal(array[i], sizeof(byte) * 8);
		}
		/// <summary>
		/// Write aligned short number
		/// </summary>
		/// <param name="value">Value</param>
		public void WriteInt16(short value)
		{
			if (bitPosition == 0)
			{
				buffer[1] = (byte)(value >> 8);
				buffer[2] = (byte)value;
				baseStream.Write(buffer, 1, 2);
			}
			else
				WriteBitsInternal(value, sizeof(short) * 8);
		}
		/// <summary>
		/// Write 4-byte aligned number
		/// </summary>
		/// <param name="value">Value</param>
		public void WriteInt32(int value)
		{
			if (bitPosition == 0)
			{
				buffer[1] = (byte)(value >> 24);
				buffer[2] = (byte)(value >> 16);
				buffer[3] = (byte)(value >> 8);
				buffer[4] = (byte)value;
				baseStream.Write(buffer, 1, 4);
			}
			else
				WriteBitsInternal(value, sizeof(int) * 8);
		}
		/// <summary>
		/// Write 8-byte aligned number
		/// </summary>
		/// <param name="value">Value</param>
		public void WriteInt64(long value)
		{
			if (bitPosition == 0)
			{
				buffer[1] = (byte)(value >> 56);
				buffer[2] = (byte)(value >> 48);
				buffer[3] = (byte)(value >> 40);
				buffer[4] = (byte)(value >> 32);
				buffer[5] = (byte)(value >> 24);
				buffer[6] = (byte)(value >> 16);
				buffer[7] = (byte)(value >> 8);
				buffer[8] = (byte)value;
				baseStream.Write(buffer, 1, 8);
			}
			else
				WriteBitsInternal(value, sizeof(long) * 8);
		}
		/// <summary>
		/// Write aligned string
		/// </summary>
		/// <param name="value">Value</param>
		public void WriteString(string value)
		{
			var bytes = value == null ? new byte[0] : textEncoding.GetBytes(value);

			WriteUInt32((uint)bytes.Length);

			for (int i = 0; i < bytes.Length; i++)
				WriteByte(bytes[i]);
		}
		/// <summary>
		/// Write variable-byte natural integer number
		/// </summary>
		/// <param name="value">Value</param>
		public void WriteUInt32(uint value)
		{
			if (value < 0x80)
			{
				WriteByte((byte)value);
				return;
			}
			if (value < 0x4000)
			{
				WriteByte((byte)(0x80 | (value >> 8)));
				WriteByte((byte)(value & 0xFF));
				return;
			}
			WriteByte((byte)((value >> 24) | 0xC0));
			WriteByte((byte)((value >> 16) & 0xFF));
			WriteByte((byte)((value >> 8) & 0xFF));
			WriteByte((byte)(value & 0xFF));
		}

		/// <summary>
		/// Write array to stream. First it writes array length, then content
		/// </summary>
		public void WriteArray(byte[] array)
        {
            var len = (null == array) ? 0 : array.Length;
            WriteUInt32((uint) len);
            if (len <= 0)
                return;
            if (len > 255)
                Flush();
            WriteBytes(array);
        }

		/// <summary>
		/// Write datetime
		/// </summary>
		/// <param name="value"></param>
		public void WriteDateTime(DateTime value)
		{
			var year = value.Year - 1980; // 7 bits
			if (year < 0)
				year = 0;
			else if (year > 127)
				year = 127;
			var month = (ushort)value.Month; // 4 bits
			var day = (ushort)value.Day; // 5 bits

			WriteInt16((short)(day | (month << 5) | (year << 9)));
		}

		/// <summary>
		/// Write date
		/// </summary>
		/// <param name="value"></param>
		public void WriteTimeSpan(System.DateTime value)
		{
			WriteUInt32((uint)value.Year);
			var time = (ushort)(value.Day | (value.Month << 5));
			WriteInt16((short)time);
		}

		#region Private Methods

		private void WriteBitsInternal(long value, int bitCount)
		{
			int freeBits = 8 - bitPosition;
			if (bitCount < freeBits)
			{
				byte mask = (byte)(byte.MaxValue >> ((8 - bitCount) % 8));
				buffer[0] |= (byte)((value & mask) << (freeBits - bitCount));
				bitPosition += bitCount;
				return;
			}
			int remaining = bitCount - freeBits;
			buffer[0] |= (byte)((value >> remaining) & (byte.MaxValue >> bitPosition));
			bitPosition = 0;
			if (remaining == 0)
			{
				baseStream.WriteByte(buffer[0]);
				buffer[0] = 0;
				return;
			}
			int fullBytes = remaining / 8;
			int count = 1;
			for (; count <= fullBytes; count++)
			{
				remaining -= 8;
				buffer[count] = (byte)(value >> remaining);
			}
			baseStream.Write(buffer, 0, count);
			buffer[0] = 0;
			bitPosition = remaining % 8;
			if (bitPosition > 0)
			{
				value <<= 8 - bitPosition;
				buffer[0] = (byte)value;
			}
		}
		#endregion Private Methods
	} // End class
} // End namespace
