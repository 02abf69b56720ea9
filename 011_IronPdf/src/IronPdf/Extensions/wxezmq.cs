/*
 * Reads little-endian values from a stream and counts how far it has read in bqqagx. Each reader
 * method advances that count by its own amount, and sqdgtl skips bytes through a helper.
 */
using System.IO;

namespace IronPdf.Extensions
{
	sealed class wxezmq
	{
		private readonly Stream stream;

		private int position = 0;

		public wxezmq(Stream source)
		{
			this.stream = source;
		}

		public int sqdgtg() {
			this.bqqagx += 1;
			return this.stream.ReadByte() & wxfbbf.ohecwr(28);
		}

		/// <summary>
		/// Reads three bytes as red, green and blue, then reads and discards a fourth byte.
		/// </summary>
		public wxeyxr sqdgth() {
			int red = this.sqdgtg();
			int green = this.sqdgtg();
			int blue = this.sqdgtg();
			this.sqdgtg();
			
			return new wxeyxr(red, green, blue);
		}

		/// <summary>
		/// Reads an unsigned word and subtracts a fixed amount when it exceeds a threshold.
		/// </summary>
		public int sqdgtj() {
			int num = this.sqdgtk();
			if (num > wxfbbf.ohecwr(2259)) {
				num -= wxfbbf.ohecwr(225);
			}
			return num;
		}

		public int sqdgtk() {
			int num = 0;
			this.bqqagx += wxfbbf.ohecwr(6);

			num = this.stream.ReadByte();
			// At end of stream, ReadByte returns -1, so zero is returned without reading the
			// second byte.
			if (num < wxfbbf.ohecwr(0))
			{
				return wxfbbf.ohecwr(0);
			}
			// Addition binds tighter than &, so the mask applies to the combined low and high
			// bytes.
			return num + (this.stream.ReadByte() << wxfbbf.ohecwr(8)) & wxfbbf.ohecwr(226);
		}

		public void sqdgtl(int count)
		{
			this.bqqagx += count;
			wxeyzn.nsxysx(this.stream, count);
		}

		public int bqqagx
		{
			get
			{
				return this.position;
			}
			private set
			{
				this.position = value;
			}
		}
	}
}
