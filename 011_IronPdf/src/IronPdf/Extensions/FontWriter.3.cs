/*
 * Wraps a Stream for writing raw bytes and fixed-size integers, with the lowest-order byte written
 * last in each multi-byte write. Close with no argument also closes and disposes the stream;
 * Close(false) only detaches it. After either call, the field is null and any write or Position
 * access throws NullReferenceException.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class FontWriter
	{
		private Stream stream;

		internal Stream Stream
		{
			get
			{
				return stream;
			}
		}

		public FontWriter(Stream output)
		{
			stream = output;
		}

		public void Close()
		{
			Close(seyvvw.vgnykc(1) != 0);
		}

		public void Close(bool closeUnderlyingStream)
		{
			if (stream != null && closeUnderlyingStream)
			{
				stream.Close();
				stream.Dispose();
			}
			stream = null;
		}

		public void Write(byte[] buffer)
		{
			stream.Write(buffer, seyvvw.vgnykc(0), buffer.Length);
		}

		public void Write(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
		}

		public void WriteByte(byte value)
		{
			stream.WriteByte(value);
		}

		public void WriteByte(int value)
		{
			// Only the low 8 bits survive the cast: 300 is written as 44.
			stream.WriteByte((byte)value);
		}

		public void WriteInt(int value)
		{
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(82)));
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(37)));
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(8)));
			stream.WriteByte((byte)value);
		}

		public void WriteShort(short value)
		{
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(8)));
			stream.WriteByte((byte)value);
		}

		public void WriteShort(int value)
		{
			// The cast drops higher bits in the default unchecked context: 70000 becomes 4464.
			WriteShort((short)value);
		}

		public void WriteUInt(uint value)
		{
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(82)));
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(37)));
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(8)));
			stream.WriteByte((byte)value);
		}

		public void WriteUShort(ushort value)
		{
			stream.WriteByte((byte)(value >> seyvvw.vgnykc(8)));
			stream.WriteByte((byte)value);
		}

		public void WriteUShort(int value)
		{
			// A negative input wraps around: -1 is written as 65535.
			WriteUShort((ushort)value);
		}

		public int Position
		{
			get
			{
				// The stream's long position is cast to int.
				return (int)stream.Position;
			}
			set
			{
				stream.Position = value;
			}
		}
	}
}
