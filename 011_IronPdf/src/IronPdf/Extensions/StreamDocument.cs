/*
 * Wraps a stream as an oqlhww document of kind HtmlFragmentsAsStreams; each segment it creates is
 * a StreamSegment sharing the document's mcqnqz stream, with saayqh as its name.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class StreamDocument : oqlhww
    {
        internal StreamDocument(Stream stream, oqlhmr options)
            : base(oqlhnj.HtmlFragmentsAsStreams, stream, options)
        {
        }

        internal override IEnumerable<oqlhwu> xbqfck()
        {
            return mbtajo();
        }

        internal override oqlhwu xbqfcj(oqlhxs source, oqlhxc options)
        {
            return new StreamSegment(source, options, this.mcqnqz, this.mcqnqz.saayqh);
        }
    }
}
