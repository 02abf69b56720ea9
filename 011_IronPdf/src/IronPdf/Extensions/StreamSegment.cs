/*
 * Hands a segment the stream it shares with its document, either bare or in an oqlhws wrapper when
 * ldonpj.rkudwo is set.
 */
using System.IO;

namespace IronPdf.Extensions
{
    class StreamSegment : oqlhwu
    {
        private readonly Stream stream;
        private readonly string name;

        internal StreamSegment(oqlhxs source, oqlhxc options, Stream stream, string name)
            : base(source, options)
        {
            this.stream = stream;
            this.name = name;
        }

        internal override System.IO.Stream xfhroi()
        {
            // Other segments move this shared stream's position, so each call rewinds to this
            // segment's start offset first.
            stream.Position = ldonpj.rkudwq;

            if (ldonpj.rkudwo == null)
            {
                return stream;
            }
            return new oqlhws(stream, name, ldonpj.rkudwo);
        }

        internal override string ykysbd
        {
            get
            {
                return "pdf index in page " + ldonpj.rkudwo;
            }
        }
    }
}
