/*
 * Packs values of given bit widths into a uint from the top down and writes whole bytes from its
 * high end to the stream. udmsjr writes out complete bytes before merging new bits, so the newest
 * bits stay buffered; udmsjv also writes the partial remainder.
 */
namespace IronPdf.Extensions {
    using System.IO;

    internal sealed class fvdxxv
    {
		private uint bitBuffer;

		private int bitCount;

		private Stream stream;

		private int bytesWritten;

		public fvdxxv(Stream stream)
		{
			this.stream = stream;
		}

		public byte nrhpfr
		{
			get
			{
				// Peeks at buffered bits below the current fill level without writing anything.
				return (byte)((int)(this.bitBuffer >> ((fvedlp.igfdbs(36) - this.bitCount) & fvedlp.igfdbs(94))) & fvedlp.igfdbs(25));
			}
		}

		public int nrhpfs
		{
			get
			{
				return this.bitCount;
			}
		}

		public int nrhpft
		{
			get
			{
				return this.bytesWritten;
			}
		}

		public void udmsjq()
		{
			this.bitBuffer = (uint)fvedlp.igfdbs(0);
			this.bitCount = fvedlp.igfdbs(0);
			this.stream.SetLength(fvedlp.igfdbs(0));
			this.bytesWritten = fvedlp.igfdbs(0);
			this.stream.Seek(fvedlp.igfdbs(0), SeekOrigin.Begin);
		}

		public void udmsjr(int bits, uint value)
		{
			int count = this.bitCount;
			uint buffer = this.bitBuffer;
			// Complete bytes are written out first, so the new value has room below the bits still
			// held.
			while (count >= fvedlp.igfdbs(4))
			{
				this.stream.WriteByte((byte)((int)(buffer >> fvedlp.igfdbs(88)) & fvedlp.igfdbs(25)));
				buffer <<= fvedlp.igfdbs(4);
				this.bytesWritten += fvedlp.igfdbs(1);
				count -= fvedlp.igfdbs(4);
			}
			// New bits sit just below those already held, so earlier bits leave first.
			this.bitBuffer = buffer | value << ((fvedlp.igfdbs(36) - count - bits) & fvedlp.igfdbs(94));
			this.bitCount = count + bits;
		}

		public void udmsjs(byte value)
		{
			this.udmsjr(fvedlp.igfdbs(4), value);
		}

		public void udmsju()
		{
			// A zero width adds nothing, so this call only writes out complete bytes.
			this.udmsjr(fvedlp.igfdbs(0), (uint)fvedlp.igfdbs(0));
		}

		public void udmsjv()
		{
			this.udmsju();
			// The leftover bits leave as one byte padded with zero low bits; bitBuffer and
			// bitCount are not cleared.
			if (this.nrhpfs > fvedlp.igfdbs(0))
			{
				byte value = (byte)((int)(this.bitBuffer >> fvedlp.igfdbs(88)) & fvedlp.igfdbs(25));
				this.stream.WriteByte(value);
				this.bytesWritten += fvedlp.igfdbs(1);
			}
		}
	}
}
