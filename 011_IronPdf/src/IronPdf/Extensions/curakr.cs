/*
 * Writes one fixed section: depync, a marker, depynb, curafb.uqduzf encoded through curafd.luifaj,
 * then depymz.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class curakr : curahw
	{
		private static readonly byte[] sectionMarker = curafd.luifaj(curcin.empldf("", 62783));

		public curakr(curako owner)
			: base(owner)
		{
		}

		public override void ysfxyq(Stream stream)
		{
			stream.Write(curahw.depync, curcik.emplcv(0), curahw.depync.Length);
			stream.Write(sectionMarker, curcik.emplcv(0), sectionMarker.Length);
			stream.Write(curahw.depynb, curcik.emplcv(0), curahw.depynb.Length);
			byte[] content = curafd.luifaj(curafb.uqduzf);
			stream.Write(content, curcik.emplcv(0), content.Length);
			stream.Write(curahw.depymz, curcik.emplcv(0), curahw.depymz.Length);
			// After its own bytes, the section hands the same stream to depynd's dcxpkr.
			depynd.dcxpkr(stream);
		}
	}
}
