/*
 * Adapts a tmkxjk to the tmkwwh write interface: each byte or buffer written is passed straight to
 * that object's update methods, and nothing is stored or forwarded elsewhere.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmkxxo :
	    tmkwwh
	{
		private readonly tmkxjk digest;
		public tmkxxo(tmkxjk digestValue)
		{
			digest = digestValue;
		}
		public tmkxjk cibkxk { get { return digest; } }
		public override void WriteByte(byte b)
		{
			digest.ychlww(b);
		}

		public override void Write(byte[] buf, int off, int len)
		{
			if (len > tmless.cilcdv(0))
			{
				digest.ychlwx(buf, off, len);
			}
		}
	}
}
