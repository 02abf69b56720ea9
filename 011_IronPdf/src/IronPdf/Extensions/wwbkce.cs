/*
 * Specializes wwbkcd with a fixed byte sequence as the instruction body and nothing in the result
 * group, so only the result markers appear there.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkce : wwbkcd
	{
		private static readonly byte[] instructionBytes = wwbjwy.avcj(wwbpcs.dulxbi(315239));

		public wwbkce()
			: base((wwbkcj)null)
		{
		}

		public wwbkce(wwbjxb settings)
			: base(null, settings)
		{
		}

		public wwbkce(wwbkcj content)
			: base(content)
		{
		}

		public wwbkce(wwbkcj content, wwbjxb settings)
			: base(content, settings)
		{
		}

		/// <summary>
		/// instructionBytes is built once per type and reused on every call.
		/// </summary>
		protected override void xdruwj(Stream output)
		{
			output.Write(instructionBytes, wwbpct.dulxbi(0), instructionBytes.Length);
		}

		protected override void xdruwk(Stream output)
		{
		}
	}
}
