/*
 * Derives output bytes by hashing, in rounds, a shared secret, a counter and an optional iv with
 * one tmkxjd. xawhyz must run first, because it fills the shared and iv fields that xawhza reads.
 * xawhza then fills the caller's array and resets the digest when done.
 */
using System;
namespace IronPdf.Extensions
{
	internal class tmkxxs :
	    tmkxjb
	{
		private int counterStart;
		private tmkxjd digest;
		private byte[] shared;
		private byte[] iv;
		public tmkxxs(
			int counterStartValue,
			tmkxjd digestValue)
		{
			counterStart = counterStartValue;
			digest = digestValue;
		}
		public virtual void xawhyz(tmkxjc parameters)
		{
			// A tmkxtz supplies both shared and iv, a tmkxty supplies only shared and clears iv,
			// and any other type throws ArgumentException.
			if (parameters is tmkxtz)
			{
				tmkxtz kdfParameters = (tmkxtz)parameters;
				shared = kdfParameters.gpsunv();
				iv = kdfParameters.gpsunw();
				return;
			}

			if (!(parameters is tmkxty))
				throw new ArgumentException(tmlesr.cilcds(326003));

			{
				tmkxty seedParameters = (tmkxty)parameters;
				shared = seedParameters.wfkawy();
				iv = null;
			}
		}
		public virtual tmkxjd yxefef { get { return digest; } }
		public virtual int xawhza(
			byte[] output,
			int outOff,
			int length)
		{
			// Rejects a request whose length would not fit in output from outOff onward.
			if (output.Length - length < outOff)
				throw new Org.BouncyCastle.Crypto.DataLengthException(tmlesr.cilcds(325893));

			long outputBytes = length;
			int digestSize = digest.yksaen();
			if (outputBytes > tmless.cilcdw(50))
				throw new ArgumentException(tmlesr.cilcds(325949));

			int blocks = (int)((outputBytes + digestSize - tmless.cilcdv(2)) / digestSize);
			byte[] digestOutput = new byte[digest.yksaen()];
			byte[] counter = new byte[tmless.cilcdv(1)];
			tmkxkf.lrfcti((uint)counterStart, counter, tmless.cilcdv(0));
			uint counterBase = (uint)(counterStart & tmless.cilcdv(637));
			int lastIndex = tmless.cilcdv(5);

			for (int i = tmless.cilcdv(0); i < blocks; i += tmless.cilcdv(2))
			{
				digest.xfcwvs(shared, tmless.cilcdv(0), shared.Length);
				digest.xfcwvs(counter, tmless.cilcdv(0), tmless.cilcdv(1));
				if (iv != null)
				{
					digest.xfcwvs(iv, tmless.cilcdv(0), iv.Length);
				}
				digest.yksaeo(digestOutput, tmless.cilcdv(0));

				// Whole digest blocks are copied while more than one block's worth remains; the
				// final round copies only the leftover length.
				if (length > digestSize)
				{
					Array.Copy(digestOutput, tmless.cilcdv(0), output, outOff, digestSize);
					outOff += digestSize;
					length -= digestSize;
				}
				else
				{
					Array.Copy(digestOutput, tmless.cilcdv(0), output, outOff, length);
				}

				byte next = (byte)(counter[lastIndex] + tmless.cilcdv(2));
				counter[lastIndex] = next;
				// When the counter's last byte wraps round, counterBase is advanced and written
				// back over the counter bytes.
				if (next == 0)
				{
					counterBase += (uint)tmless.cilcdv(18);
					tmkxkf.lrfcti(counterBase, counter, tmless.cilcdv(0));
				}
			}

			digest.yksaem();

			return (int)outputBytes;
		}
	}
}
