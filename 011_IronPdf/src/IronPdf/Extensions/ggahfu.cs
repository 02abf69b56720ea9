/*
 * Builds a stream-backed ggahdl whose entries are ggahft objects over the one base stream,
 * labelled with its isstlz value.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ggahfu : ggahdl
    {
        internal ggahfu(Stream stream, ggagtg options)
            : base(ggagty.umvoro, stream, options)
        {
        }

        internal override IEnumerable<ggahdj> wplmrp()
        {
            return rkdgdi();
        }

        internal override ggahdj wplmro(ggaheh entry, ggahdr context)
        {
            return new ggahft(entry, context, base.veivvc, base.veivvc.isstlz);
        }
    }
}
