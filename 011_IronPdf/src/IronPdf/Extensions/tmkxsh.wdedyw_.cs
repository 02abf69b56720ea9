/*
 * Exposes a tmkxjp through the tmkwwh write interface, forwarding each written byte or buffer to
 * it; mfgqtd returns the wrapped object.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmkxxq :
	    tmkwwh
	{
		private readonly tmkxjp signer;
		public tmkxxq(tmkxjp signerValue)
		{
			signer = signerValue;
		}
		public tmkxjp mfgqtd { get { return signer; } }
		public override void WriteByte(byte b)
		{
			signer.xfclik(b);
		}

		public override void Write(byte[] buf, int off, int len)
		{
			if (len > tmless.cilcdv(0))
			{
				signer.xfclil(buf, off, len);
			}
		}
	}
}
