/*
 * Wraps a cuqyav in a cuqyow stream for callers to write to, and ryuyxb returns a cuqynd built
 * over that stream's rkylwp.
 */
namespace IronPdf.Extensions
{
	internal sealed class cuqync : cuqyax
	{
		private readonly cuqyow signerStream;

		public cuqync(cuqyav signer)
		{
			this.signerStream = new cuqyow(signer);
		}

		public System.IO.Stream nohcvk
		{
			get
			{
				return this.signerStream;
			}
		}

		public object ryuyxb()
		{
			return new cuqynd(this.signerStream.rkylwp);
		}
	}
}
