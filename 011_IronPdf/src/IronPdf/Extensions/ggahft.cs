/*
 * Exposes one entry of a stream that other entries may share. Each read call first seeks the
 * stream to the entry's stored offset, then returns the stream as is or wrapped in a ggahdh with
 * the label.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ggahft : ggahdj
    {
        private readonly Stream stream;

        private readonly string label;

        internal ggahft(ggaheh entry, ggahdr context, Stream source, string sourceLabel)
            : base(entry, context)
        {
            stream = source;
            label = sourceLabel;
        }

        internal override Stream yetihn()
        {
            stream.Position = base.gskwtm.croixy;
            if (base.gskwtm.croixw != null)
            {
                return new ggahdh(stream, label, base.gskwtm.croixw);
            }
            return stream;
        }

        internal override string sauqtp => ggakdc.aibjvo(454800) + base.gskwtm.croixw;
    }
}
