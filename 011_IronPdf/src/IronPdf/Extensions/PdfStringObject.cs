/*
 * Extends the tommrc string object with constructors that take text, bytes or a byte count, each
 * optionally with a kind, and records the writer's gqsubz value in WriterState whenever yxdfsw
 * writes to a tommoz stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class PdfStringObject : tommrc
	{
		private int writerState;

		public PdfStringObject(string text)
			: base(tomokh.bfpxhg(0), text)
		{
		}

		public PdfStringObject(byte[] bytes)
			: base(tomokh.bfpxhg(0), bytes)
		{
		}

		public PdfStringObject(int length)
			: base(tomokh.bfpxhg(0), (byte[])null)
		{
			// The buffer is allocated here because the base constructor received null; a negative
			// length makes the allocation throw OverflowException.
			jkcnwu = new byte[length];
			int i = tomokh.bfpxhg(0);
			while (i < length)
			{
				jkcnwu[i] = (byte)tomokh.bfpxhg(38);
				i += tomokh.bfpxhg(1);
			}
		}

		public PdfStringObject(int kind, string text)
			: base(kind, text)
		{
		}

		public PdfStringObject(int kind, byte[] bytes)
			: base(kind, bytes)
		{
		}

		public override void yxdfsw(tommsq buffer, Stream dest)
		{
			tommoz writer = dest as tommoz;
			// Any other stream type leaves WriterState at its previous value.
			if (writer != null)
			{
				WriterState = writer.gqsubz;
			}
			base.yxdfsw(buffer, dest);
		}

		public int WriterState
		{
			get
			{
				return writerState;
			}
			private set
			{
				writerState = value;
			}
		}

		public int ByteLength
		{
			get
			{
				if (jkcnwu != null)
				{
					return jkcnwu.Length;
				}
				return tomokh.bfpxhg(0);
			}
		}
	}
}
