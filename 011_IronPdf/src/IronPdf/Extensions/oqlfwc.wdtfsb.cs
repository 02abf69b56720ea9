/*
 * A field whose instruction body is one fixed token and whose result body is one fixed byte,
 * written by the base sequence in yasrdg.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class oqlfwc : oqlfvy
	{
		private static readonly byte[] instructionText = oqlfqt.auxk(oqlkwk.mkhgyn(291159));

		public oqlfwc()
			: base((oqlfwe)null)
		{
		}

		public oqlfwc(oqlfqw properties)
			: base((oqlfwe)null, properties)
		{
		}

		public oqlfwc(oqlfwe writer)
			: base(writer)
		{
		}

		public oqlfwc(oqlfwe writer, oqlfqw properties)
			: base(writer, properties)
		{
		}

		protected override void vajbjd(Stream stream)
		{
			stream.Write(instructionText, 0, instructionText.Length);
		}

		protected override void vajbje(Stream stream)
		{
			// Allocates a new single-byte array on each call.
			byte[] array = new byte[]
			{
				(byte)oqlkwl.mkhgyn(102)
			};
			stream.Write(array, 0, array.Length);
		}
	}
}
