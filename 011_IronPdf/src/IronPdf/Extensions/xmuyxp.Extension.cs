/*
 * Wraps a Stream in an xmuywg subclass that adds nothing of its own.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class xmuyxp : xmuywg
    {
        public xmuyxp(Stream stream)
            : base(stream)
        {
        }
    }
}
