/*
 * Treats a single stream as an archive and marks the base with lmbuxw.Stream. Each entry it
 * creates reads from the base's wflybw stream, using its vgmeak value as the source name.
 */
using System.Collections.Generic;
using System.IO;
using IronPdf.Util;

namespace IronPdf.Extensions
{
	internal class StreamArchive : lmbvhj
	{
		internal StreamArchive(Stream stream, lmbuxe options) : base(lmbuxw.Stream, stream, options)
		{
		}

		internal override IEnumerable<lmbvhh> mwbsoj()
		{
			return this.mwbsoi();
		}

		internal override lmbvhh mwbsoi(lmbvif archive, lmbvhp header)
		{
			return new StreamArchiveEntry(archive, header, this.wflybw, this.wflybw.vgmeak);
		}
	}
}
