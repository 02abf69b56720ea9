/*
 * Stream-backed curcfz that passes curbwm.Stream to its base and builds each page as a curcie over
 * the base's atbdjl stream and atbdjm.rjfiwc name.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class curcif : curcfz
    {
        internal curcif(Stream stream, curbvu settings)
            : base(curbwm.Stream, stream, settings)
        {
        }

        internal override IEnumerable<curcfx> safcyf()
        {
            return cbsfxv();
        }

        internal override curcfx safcye(curcgv document, curcgf pageInfo)
        {
            return new curcie(document, pageInfo, atbdjl, atbdjm.rjfiwc);
        }
    }
}
