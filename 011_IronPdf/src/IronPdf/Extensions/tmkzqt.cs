/*
 * Wraps another stream and lets a single byte be pushed back, so that the next ReadByte returns
 * that byte before reading on. Flush, writes, length and the capability flags pass straight
 * through to the inner stream. Seeking or setting Position drops a pending byte, because that byte
 * belongs to the old position.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	// 
	// *	An input stream which allows one to push a byte
	// *	back onto the stream.
	// 
	internal sealed partial class tmkzqt : Stream

	{
		private readonly Stream 	inner;
		/// <summary>
		/// The value -1 marks an empty slot, so at most one byte is held at a time.
		/// </summary>
		private Int32 	pushedBack = -1;
	
		public tmkzqt ( Stream stream )
		{
			inner = stream;
		}
		public override void 		 Flush()
		{
			inner.Flush();
		}
		public override Int32 		 ReadByte()
		{
			// A pending byte is returned once and the slot is cleared, so the following read goes
			// back to the inner stream.
			if( pushedBack != -1 )
			{
				int value = pushedBack;
				pushedBack = -1;
				return value;
			}
			return inner.ReadByte();
		}
		public override Int64 		 Seek( Int64 offset, SeekOrigin origin )
		{
			pushedBack = -1;
			return inner.Seek( offset,origin );
		}
		public override void 		 SetLength( Int64 value )
		{
			inner.SetLength(value);
		}
		public void 		 ofogdr( Int32 value )
		{
			// A second push before the first byte is read throws InvalidOperationException instead
			// of losing the earlier byte.
			if( pushedBack != -1 )
			{
				throw new InvalidOperationException(tmlesr.cilcds(489811));
			}

			pushedBack = value & tmless.cilcdv(27);
		}
		public override void 		 Write( Byte[] buf,Int32 off,Int32 count )
		{
			inner.Write( buf,off,count );
		}
		public override void 		 WriteByte( Byte wp )
		{
			inner.WriteByte( wp );
		}
        public override bool         CanRead
        {
            get { return inner.CanRead; }
        }

        public override bool         CanSeek
        {
            get { return inner.CanSeek; }
        }

        public override bool         CanWrite 
        {
            get { return inner.CanWrite; }
        }

        public override long         Length 
        {
            get { return inner.Length; }
        }

        public override long         Position 
        {
            get { return inner.Position; }
            // A pending byte is cleared here as well, because it no longer matches the new
            // position.
            set { inner.Position = value; pushedBack = -1; }
        }
    }
}
