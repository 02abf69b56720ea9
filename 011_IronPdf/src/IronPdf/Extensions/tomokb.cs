/*
 * Serves one entry's data out of the source stream it is given, seeking to the entry's offset each
 * time it is opened.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class tomokb : tomohu
	{
		private readonly Stream source;

		private readonly string sourceName;

		internal tomokb(tomois parent, tomoic entry, Stream stream, string name) : base(parent, entry)
		{
			this.source = stream;
			this.sourceName = name;
		}

		internal override Stream wnthyf()
		{
			Stream stream = this.source;
			// This repositions the shared stream, so reads of two entries can't be interleaved.
			long position = this.dpcyth.jxdmyj;
			stream.Position = position;
			if (this.dpcyth.jxdmyb != null)
			{
				return new tomohs(this.source, this.sourceName, this.dpcyth.jxdmyb);
			}
			return this.source;
		}

		internal override string sjovfe
		{
			get
			{
				return "" + this.dpcyth.jxdmyg;
			}
		}
	}
}
