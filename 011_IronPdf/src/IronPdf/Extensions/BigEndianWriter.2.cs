/*
 * Wraps a Stream and writes raw bytes and 16- and 32-bit integers to it, splitting each integer
 * into bytes with the low byte written last. The int overloads narrow their argument first and
 * then reuse the typed writers. Close drops the stream reference whether or not it disposes the
 * stream, so any write or Position access after Close will throw a NullReferenceException.
 */
using System.Diagnostics.Contracts;
using System.IO;

namespace IronPdf.Extensions
{
	internal class BigEndianWriter
	{
		private Stream stream;
		public BigEndianWriter(Stream stream)
		{
			this.stream = stream;
		}
		internal Stream BaseStream
		{
			get
			{
				return this.stream;
			}
		}
		public void Close()
		{
			this.Close(ofoxdg.ryfcoj(1) != 0);
		}
		public void Close(bool disposeStream)
		{
			if (this.stream != null && disposeStream)
			{
				this.stream.Dispose();
			}
			// The reference is cleared even when disposeStream is false, so the caller keeps
			// ownership of the stream while this writer becomes unusable.
			this.stream = null;
		}
		public void Write(byte[] buffer)
		{
			this.stream.Write(buffer, ofoxdg.ryfcoj(0), buffer.Length);
		}
		public void Write(byte[] buffer, int offset, int count)
		{
			this.stream.Write(buffer, offset, count);
		}
		public void WriteByte(byte value)
		{
			this.stream.WriteByte(value);
		}
		public void WriteByte(int value)
		{
			// Outside a checked context the cast keeps only the low eight bits, so 0x1FF writes
			// 0xFF.
			this.stream.WriteByte((byte)value);
		}
		public void WriteInt16(short value)
		{
			this.stream.WriteByte((byte)(value >> ofoxdg.ryfcoj(2)));
			// Writing the unshifted value last puts the least significant byte at the end of the
			// pair.
			this.stream.WriteByte((byte)value);
		}
		public void WriteInt16(int value)
		{
			// The cast keeps the low 16 bits, so values outside short range wrap instead of
			// throwing.
			this.WriteInt16((short)value);
		}
		public void WriteUInt32(uint value)
		{
			this.stream.WriteByte((byte)(value >> ofoxdg.ryfcoj(85)));
			this.stream.WriteByte((byte)(value >> ofoxdg.ryfcoj(35)));
			this.stream.WriteByte((byte)(value >> ofoxdg.ryfcoj(2)));
			this.stream.WriteByte((byte)value);
		}
		public void WriteUInt16(ushort value)
		{
			this.stream.WriteByte((byte)(value >> ofoxdg.ryfcoj(2)));
			this.stream.WriteByte((byte)value);
		}
		public void WriteUInt16(int value)
		{
			this.WriteUInt16((ushort)value);
		}
		public int Position
		{
			get
			{
				// The stream's long position is narrowed to int here and widened back in the
				// setter.
				return (int)this.stream.Position;
			}
			set
			{
				this.stream.Position = (long)value;
			}
		}
	}
}
