/*
 * Loads a whole font stream into a byte array once, then serves byte, 16-bit and 32-bit reads in
 * either byte order at offsets relative to a movable Position.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class FontDataBuffer
	{
		private int position;

		private readonly byte[] data;

		private readonly int length;

		private readonly Stream stream;

		internal int Position
		{
			get
			{
				return position;
			}
			set
			{
				position = value;
			}
		}

		public byte[] Data
		{
			get
			{
				return data;
			}
		}

		public int Length
		{
			get
			{
				return length;
			}
		}

		public Stream BaseStream
		{
			get
			{
				return stream;
			}
		}

		internal FontDataBuffer(Stream source)
		{
			stream = source;
			stream.Position = oqlkwl.mkhgyn(0);
			// A stream longer than a fixed limit is rejected before the buffer is allocated.
			if (stream.Length > oqlkwl.mkhgyn(296))
			{
				throw new ArgumentException(oqlkwk.mkhgyn(407417), oqlkwk.mkhgyn(407396));
			}
			length = (int)stream.Length;
			data = new byte[length];
			stream.Read(data, oqlkwl.mkhgyn(0), length);
		}

		internal byte GetByte(int offset)
		{
			// A read past the end returns a fixed fallback byte instead of throwing, so multi-byte
			// reads near the end still complete.
			if (position + offset >= length)
			{
				return (byte)oqlkwl.mkhgyn(0);
			}
			return data[position + offset];
		}

		internal uint GetUInt32(int offset, bool bigEndian)
		{
			if (!bigEndian)
			{
				// In little-endian order the 16-bit half at offset is the low part and the half
				// two bytes later is the high part; big-endian order swaps which half gets scaled.
				return (uint)(GetUInt16(offset, oqlkwl.mkhgyn(0) != 0) + GetUInt16(offset + oqlkwl.mkhgyn(2), oqlkwl.mkhgyn(0) != 0) * oqlkwl.mkhgyn(219));
			}
			return (uint)(GetUInt16(offset, oqlkwl.mkhgyn(1) != 0) * oqlkwl.mkhgyn(219) + GetUInt16(offset + oqlkwl.mkhgyn(2), oqlkwl.mkhgyn(1) != 0));
		}

		internal ushort GetUInt16(int offset, bool bigEndian)
		{
			return (ushort)(bigEndian ? (this.GetByte(offset) * oqlkwl.mkhgyn(16) + this.GetByte(offset + oqlkwl.mkhgyn(1))) : (this.GetByte(offset) + this.GetByte(offset + oqlkwl.mkhgyn(1)) * oqlkwl.mkhgyn(16)));
		}

		public void Reset()
		{
			position = oqlkwl.mkhgyn(0);
		}
	}
}
