/*
 * Archive volume backed by one caller-supplied stream; every file part it creates reads from that
 * same stream, using the options' password.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class StreamArchiveVolume : ywnjnw
	{
		internal StreamArchiveVolume(Stream stream, ywnjdr options) : base((ywnjej)1, stream, options)
		{
		}

		internal override IEnumerable<ywnjnu> savtua()
		{
			return this.savttx();
		}

		internal override ywnjnu savttz(ywnjos header, ywnjoc archiveHeader)
		{
			return new StreamVolumeFilePart(header, archiveHeader, this.xojnrf, this.xojnrg.pckeql);
		}
	}
}
