/*
 * Exposes the bytes from the wrapped cuqyav's wpphil, either as an array or copied into a caller's
 * buffer.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class cuqynd : cuqyaa
	{
		private readonly cuqyav signer;

		public cuqynd(cuqyav signer)
		{
			this.signer = signer;
		}

		public byte[] tebydj()
		{
			return this.signer.wpphil();
		}

		/// <summary>
		/// Returns the number of bytes copied, and CopyTo throws if the destination lacks room past
		/// offset.
		/// </summary>
		public int tebydj(byte[] destination, int offset)
		{
			byte[] array = this.tebydj();
			array.CopyTo(destination, offset);
			return array.Length;
		}
	}
}
