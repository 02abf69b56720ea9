/*
 * Volume over a caller-supplied stream; it reads its entries through the base class and makes each
 * one an xmuzqc.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Describes a volume read from a seekable stream.
    /// </summary>
    sealed class xmuzqd : xmuznx
    {
        internal xmuzqd(Stream stream, xmuzds options) : base(xmuzek.xmuyta, stream, options)
        {
        }

        internal override IEnumerable<xmuznv> ylqbco()
        {
            return this.ylqbcl();
        }

        internal override xmuznv ylqbcn(xmuzot markHeader, xmuzod fileHeader)
        {
            // Every entry gets the same stream, and gpbmex becomes its password.
            return new xmuzqc(markHeader, fileHeader, base.rxakdc, base.rxakdd.gpbmex);
        }
    }
}
