/*
 * Empty sealed class; everything it has comes from xmuzbl and interface xmuyxz.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuzbd : xmuzbl, xmuyxz
    {
    }
}
