/*
 * A writer-backed element from a different base type; its yasrdg writes nothing to the stream.
 */
using IronPdf.Rendering;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class oqlfwd : oqlftm, oqlftk, oqlftj, oqlfrm
	{
		private static readonly byte[] firstToken = oqlfqt.auxk(oqlkwk.mkhgyn(291139));

		private static readonly byte[] secondToken = oqlfqt.auxk(oqlkwk.mkhgyn(291257));

		public oqlfwd(oqlfwe writer)
			: base(writer)
		{
		}

		public override void yasrdg(Stream stream)
		{
		}
	}
}
