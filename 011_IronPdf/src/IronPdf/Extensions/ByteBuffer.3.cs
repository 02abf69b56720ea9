/*
 * Keeps a private copy of a byte array, or of a slice of one, and returns a new copy on each read,
 * so neither the caller's array nor a returned array can change the stored bytes.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ByteBuffer : ofouan
	{
		private readonly byte[] data;

		public ByteBuffer(byte[] source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(ofoxdf.ryfcoj(414567));
			}
			data = (byte[])source.Clone();
		}

		public ByteBuffer(byte[] source, int offset, int count)
		{
			if (source == null)
			{
				throw new ArgumentNullException(ofoxdf.ryfcoj(414563));
			}
			if (offset < ofoxdg.ryfcoj(0) || offset > source.Length)
			{
				throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(414591));
			}
			if (count < ofoxdg.ryfcoj(0) || offset + count > source.Length)
			{
				throw new ArgumentOutOfRangeException(ofoxdf.ryfcoj(414584));
			}
			// Keeps only the requested slice; for example, offset 2 and count 3 on a 10-byte
			// source stores bytes 2 to 4.
			data = new byte[count];
			Array.Copy(source, offset, data, ofoxdg.ryfcoj(0), count);
		}

		public byte[] ToArray()
		{
			// Clones again so that edits to the returned array never reach the stored data.
			return (byte[])data.Clone();
		}
	}

}
