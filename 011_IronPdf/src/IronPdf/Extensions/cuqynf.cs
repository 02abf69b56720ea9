/*
 * Checks a signature through the wrapped cuqyav's wpphim.
 */
namespace IronPdf.Extensions
{
	internal sealed class cuqynf : cuqyaz
	{
		private readonly cuqyav signer;

		public cuqynf(cuqyav signer)
		{
			this.signer = signer;
		}

		public bool rxoaqq(byte[] signature)
		{
			return this.signer.wpphim(signature);
		}

		public bool rxoaqq(byte[] source, int offset, int length)
		{
			// mxriub takes an end index, not a length, so offset 4 and length 10 give end 14.
			byte[] signature = cuqxmo.mxriub(source, offset, offset + length);
			return this.rxoaqq(signature);
		}
	}
}
