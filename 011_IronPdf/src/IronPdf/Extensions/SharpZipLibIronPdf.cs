/*
 * Defines a small record of tag, length and value fields with a size lookup chosen by a flag. It
 * also defines a wrapper that forwards read, write, seek, close and length calls to an object only
 * when it is a Stream, and a handler that copies bytes between callers and a parent StreamBuffer.
 * Each of the handler's read and write variants routes to one of two shared copy routines. Those
 * routines keep the parent's Position and Count in step.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal struct HeaderInfo
	{
		public const int TagSize = 2;
		public const int LengthSize = 2;
		public const int ValueSize = 4;
		public short Tag;
		public short Length;
		public ulong Value;
		public short Flags;
		public short Reserved;
		/// <summary>
		/// The flag is first mapped to an intermediate result, then one of two table lookups is
		/// returned: true selects the entry at index 37, false the entry at index 7.
		/// </summary>
		public static int GetHeaderSize(bool extended)
		{
			int result;
			if (extended)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			if (result == 0)
			{
				return IntConstants.Get(37);
			}
			return IntConstants.Get(7);
		}
	}
	/// <summary>
	/// Each member checks the object's runtime type before casting, so a non-Stream argument fails
	/// with ArgumentException rather than InvalidCastException.
	/// </summary>
	internal sealed class StreamAccessor
	{
		public int Read(object stream, byte[] buffer, int offset, int count)
		{
			if (stream is Stream)
			{
				return ((Stream)stream).Read(buffer, offset, count);
			}
			throw new ArgumentException(StringTable.Get("", 62015));
		}
		public void Write(object stream, byte[] buffer, int offset, int count)
		{
			if (stream is Stream)
			{
				((Stream)stream).Write(buffer, offset, count);
				return;
			}
			throw new ArgumentException(StringTable.Get("", 62993));
		}
		public long Seek(object stream, long offset, SeekOrigin origin)
		{
			// An offset of -1 returns -1 without touching the stream, even when the object is not
			// a Stream.
			if (offset == -1)
			{
				return -1L;
			}
			if (stream is Stream)
			{
				return ((Stream)stream).Seek(offset, origin);
			}
			throw new ArgumentException(StringTable.Get("", 59268));
		}
		public void Close(object stream)
		{
			if (stream is Stream)
			{
				((Stream)stream).Close();
				return;
			}
			throw new ArgumentException(StringTable.Get("", 58018));
		}
		public long GetLength(object stream)
		{
			if (stream is Stream)
			{
				return ((Stream)stream).Length;
			}
			throw new ArgumentException(StringTable.Get("", 59439));
		}
	}
	internal sealed class PassThroughStreamHandler : BufferedStreamHandler
	{
		public PassThroughStreamHandler(StreamBuffer parent, DocumentContext document, string password) : base(parent, document, password)
		{
		}
		public override bool SetCrcTransform()
		{
			return IntConstants.Get(1) != 0;
		}
		public override bool CheckCRC32Header
		{
			get
			{
				return IntConstants.Get(1) != 0;
			}
		}
		public override bool SkipCRC32Header
		{
			get
			{
				return IntConstants.Get(1) != 0;
			}
		}
		public override bool ReadForForwardOnly(byte[] data, int offset, int count, short mode)
		{
			return ReadFromBuffer(data, offset, count, mode);
		}
		public override bool ReadForResolvable(byte[] data, int offset, int count, short mode)
		{
			return ReadFromBuffer(data, offset, count, mode);
		}
		public override bool Read(byte[] data, int offset, int count, short mode)
		{
			return ReadFromBuffer(data, offset, count, mode);
		}
		public override bool WriteForForwardOnly(byte[] data, int offset, int count, short mode)
		{
			return WriteToBuffer(data, offset, count, mode);
		}
		public override bool WriteForResolvable(byte[] data, int offset, int count, short mode)
		{
			return WriteToBuffer(data, offset, count, mode);
		}
		public override bool Write(byte[] data, int offset, int count, short mode)
		{
			return WriteToBuffer(data, offset, count, mode);
		}
		/// <summary>
		/// Moves Position forward and Count back by whole blocks, with no bounds check; for
		/// example, 3 blocks with BlockSize 16 shifts both by 48.
		/// </summary>
		public override bool Complete(int blocks)
		{
			StreamBuffer buffer = Parent;
			buffer.Position += blocks * Parent.BlockSize;
			Parent.Count -= blocks * Parent.BlockSize;
			return IntConstants.Get(1) != 0;
		}
		private bool WriteToBuffer(byte[] data, int offset, int count, short mode)
		{
			while (count > IntConstants.Get(0))
			{
				int chunk = count;
				// Clamps the chunk to the free space. For example, with Capacity 100, Count 90 and
				// count 25, it copies 10, flushes, then loops with 15 remaining.
				if (Parent.Count + chunk > Parent.Capacity)
				{
					chunk = Parent.Capacity - Parent.Count;
				}
				Buffer.BlockCopy(data, offset, Parent.Data, Parent.Position, chunk);
				Parent.Position += chunk;
				Parent.Count += chunk;
				count -= chunk;
				offset += chunk;
				// If a flush fails, the loop stops and the rest of the data is not copied.
				if (Parent.Count >= Parent.Capacity && !Parent.Flush())
				{
					return IntConstants.Get(0) != 0;
				}
			}
			return IntConstants.Get(1) != 0;
		}
		private bool ReadFromBuffer(byte[] data, int offset, int count, short mode)
		{
			// A request larger than Count copies nothing and reports an error carrying
			// Parent.Identifier, leaving Position and Count unchanged.
			if (Parent.Count < count)
			{
				object[] args = new object[IntConstants.Get(1)];
				args[IntConstants.Get(0)] = Parent.Identifier;
				StreamBuffer.ReportError(Parent, Parent.Owner, Parent.Name, StringTable.Get("", 61044), args);
				return IntConstants.Get(0) != 0;
			}
			Buffer.BlockCopy(Parent.Data, Parent.Position, data, offset, count);
			Parent.Position += count;
			Parent.Count -= count;
			return IntConstants.Get(1) != 0;
		}
	}
}
