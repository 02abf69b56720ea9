/*
 * Opens an archive entry over a stream shared by its archive. Each open first seeks to the
 * header's tlgaqi offset, then wraps the stream in lmbvhf when tlgaqg is set.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class StreamArchiveEntry : lmbvhh
	{
		internal StreamArchiveEntry(lmbvif archive, lmbvhp header, Stream stream, string sourceName) : base(archive, header)
		{
			this.stream = stream;
			this.sourceName = sourceName;
		}

		internal override Stream xngbuh()
		{
			Stream stream = this.stream;
			stream.Position = base.pskjso.tlgaqi;
			if (base.pskjso.tlgaqg != null)
			{
				return new lmbvhf(this.stream, this.sourceName, base.pskjso.tlgaqg);
			}
			return this.stream;
		}

		
		/// <summary>
		/// A null tlgaqg concatenates as empty, so the name is then only the prefix.
		/// </summary>
		internal override string xtismj
		{
			get
			{
				return lmbyha.ykscjw(425480) + base.pskjso.tlgaqg;
			}
		}

		private readonly Stream stream;

		private readonly string sourceName;
	}
}
