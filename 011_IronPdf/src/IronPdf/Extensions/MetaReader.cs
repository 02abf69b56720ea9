/*
 * Reads bytes, low-byte-first words and colors from a stream, keeping a running total of consumed
 * bytes in BytesRead.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class MetaReader
	{
		public int BytesRead
		{
			get
			{
				return this.bytesRead;
			}
			private set
			{
				this.bytesRead = value;
			}
		}

		public int ReadByte()
		{
			this.BytesRead = this.BytesRead + lvmxrj.dykfqh(1);
			return this.stream.ReadByte() & lvmxrj.dykfqh(25);
		}

		public lvmsvi ReadColor()
		{
			int alpha = this.ReadByte();
			int beta = this.ReadByte();
			int gamma = this.ReadByte();
			// The fourth byte is read and discarded so that the stream stays aligned with the next
			// field.
			this.ReadByte();
			return new lvmsvi(alpha, beta, gamma);
		}

		public int ReadShort()
		{
			int value = this.ReadWord();
			// Words above a threshold have a fixed offset subtracted, which maps the top of the
			// word range onto lower values.
			if (value > lvmxrj.dykfqh(200))
			{
				value -= lvmxrj.dykfqh(220);
			}
			return value;
		}

		public int ReadWord()
		{
			// The count is raised before reading, so it advances even at end of stream.
			this.BytesRead += lvmxrj.dykfqh(7);
			int low = this.stream.ReadByte();
			// Stream.ReadByte returns -1 at end of stream, and then the high byte is not read.
			if (low < lvmxrj.dykfqh(0))
			{
				return lvmxrj.dykfqh(0);
			}
			// Addition binds tighter than &, so the mask applies to the whole sum.
			return low + (this.stream.ReadByte() << lvmxrj.dykfqh(2)) & lvmxrj.dykfqh(165);
		}

		public void Skip(int count)
		{
			this.BytesRead += count;
			lvmsxe.fkvymw(this.stream, count);
		}

		public MetaReader(Stream stream)
		{
			this.stream = stream;
		}

		private readonly Stream stream;

		private int bytesRead;
	}
}
