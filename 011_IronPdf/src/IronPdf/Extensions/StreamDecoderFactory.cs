/*
 * Builds a StreamDecoder for a stream in two checked steps and returns null if either check fails
 * or anything throws.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class StreamDecoderFactory : ofotyg, ofotvk
    {
        public StreamDecoderFactory()
        {
        }

        public ofotvm pnnenc(ofotvl stream, ofotnq context)
        {
            try
            {
                // Set before the first check. The header below is built from gnnkyr as it stands
                // after that check.
                stream.gnnkyr = ofoxdg.ryfcoj(0);
                int headerValue;
                if (!cocgfu(stream, out headerValue))
                {
                    return null;
                }

                var header = new ofotyb(stream.gnnkyr, stream.gnnkys);
                var decoder = new StreamDecoder(this, header, context);
                if (cocgfu(stream, decoder, headerValue))
                {
                    return decoder;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
