/*
 * Works like cuqync, but ryuyxb returns a cuqynf, which checks a signature instead of producing
 * bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class cuqyne : cuqyax
	{
		private readonly cuqyow signerStream;

		public cuqyne(cuqyav signer)
		{
			this.signerStream = new cuqyow(signer);
		}

		public Stream nohcvk
		{
			get
			{
				return this.signerStream;
			}
		}

		public object ryuyxb()
		{
			return new cuqynf(this.signerStream.rkylwp);
		}
	}
}
