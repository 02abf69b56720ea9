/*
 * Writes one marker as markerBytes between depync and depymz. PdfEntryListObject.ysfxyr writes
 * each item of its markers list this way.
 */
using System.IO;

namespace IronPdf.Extensions
{
	sealed class PdfEntryMarkerObject : curahw, curahu, curaht, curafw
	{
		private static readonly byte[] markerBytes = curafd.luifaj("[d");

		public PdfEntryMarkerObject(curako owner)
			: base(owner)
		{
		}

		public override void ysfxyq(Stream stream)
		{
		}

		public void ysfxyr(Stream stream)
		{
			stream.Write(curahw.depync, 0, curahw.depync.Length);
			stream.Write(markerBytes, 0, markerBytes.Length);
			stream.Write(curahw.depymz, 0, curahw.depymz.Length);
		}
	}
}
