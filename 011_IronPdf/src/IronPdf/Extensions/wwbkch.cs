/*
 * Specializes wwbkcd with a fixed byte sequence as the instruction body and a single byte as the
 * result body, so the result group is never empty.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkch : wwbkcd
	{
		private static readonly byte[] instructionBytes = wwbjwy.avcj(wwbpcs.dulxbi(315187));

		public wwbkch()
			: base((wwbkcj)null)
		{
		}

		public wwbkch(wwbjxb settings)
			: base(null, settings)
		{
		}

		public wwbkch(wwbkcj content)
			: base(content)
		{
		}

		public wwbkch(wwbkcj content, wwbjxb settings)
			: base(content, settings)
		{
		}

		protected override void xdruwj(Stream output)
		{
			output.Write(instructionBytes, wwbpct.dulxbi(0), instructionBytes.Length);
		}

		protected override void xdruwk(Stream output)
		{
			// A new one-byte array is allocated on every call instead of being cached in a static
			// field.
			byte[] b = new byte[wwbpct.dulxbi(1)];
			b[wwbpct.dulxbi(0)] = (byte)wwbpct.dulxbi(102);
			byte[] a = b;
			output.Write(a, wwbpct.dulxbi(0), a.Length);
		}
	}
}
