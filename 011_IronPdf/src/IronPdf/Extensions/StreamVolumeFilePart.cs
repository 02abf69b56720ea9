/*
 * File part that reads its data from the volume's shared stream. Opening it seeks to the header's
 * offset and wraps the stream with ywnjns when the header carries fmxjqs.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class StreamVolumeFilePart : ywnjnu
	{
		internal StreamVolumeFilePart(ywnjos header, ywnjoc archiveHeader, Stream stream, string password) : base(header, archiveHeader)
		{
			this.dataStream = stream;
			this.password = password;
		}

		internal override Stream yxxsiw()
		{
			Stream stream = this.dataStream;
			long ps = this.yiashy.fmxjra;
			// All parts of a volume share this stream, so opening one part moves the position for
			// every other part.
			stream.Position = ps;
			if (this.yiashy.fmxjqs != null)
			{
				return new ywnjns(this.dataStream, this.password, this.yiashy.fmxjqs);
			}
			return this.dataStream;
		}

		internal override string sksosf
		{
			get
			{
				return "" + this.yiashy.fmxjqx;
			}
		}

		private readonly Stream dataStream;

		private readonly string password;
	}
}
