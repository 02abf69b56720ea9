/*
 * Gives an entry's stored data as a stream. ysetta returns Stream.Null when jjcijk is unset;
 * otherwise it passes ysettb's stream through moxiso and moxisn, wrapping the result in wxfape
 * when xwfsyd is set. ysetsz opens that stream, hands it to wxfanw.kmwwim and copies bgsgdq into
 * the target when the stream is a wxfauj.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Provides the data stream of an archive entry.
    /// </summary>
    internal sealed class wxfawz : wxfaxf
    {
        private Stream dataStream;

        internal wxfawz(wxfaxu entry, Stream stream)
            : base(entry, stream)
        {
        }

        protected override Stream ysettb()
        {
            return xwfsyc.ttaejv;
        }

        internal override Stream ysetta()
        {
            if (xwfsyc.jjcijk)
            {
                dataStream = moxisn(moxiso(ysettb()), xwfsyc.ttaejy);
                return xwfsyd
                    ? new wxfape(dataStream, wxfbbf.ohecwr(0) != 0)
                    : dataStream;
            }

            return Stream.Null;
        }

        internal BinaryReader ysetsz(ref wxfapg target)
        {
            if (xwfsyc.ttaeju)
            {
                return new BinaryReader((Stream) target);
            }

            // qgqtlr makes this step run once. dataStream is cleared afterwards, so the next
            // ysetta call builds a new stream.
            if (xwfsyc.jjcijk && !qgqtlr)
            {
                if ((dataStream == null ? 0 : 1) == 0)
                {
                    dataStream = ysetta();
                }

                wxfanw.kmwwim(dataStream);
                var source = dataStream as wxfauj;
                if (source != null)
                {
                    target.dbltuv(source.bgsgdq);
                }

                qgqtlr = wxfbbf.ohecwr(1) != 0;
            }

            var result = new BinaryReader((Stream) target);
            dataStream = null;
            return result;
        }
    }
}
