/*
 * Sealed subclass of ywnizi with no members of its own, constructible only inside this assembly.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnizj : ywnizi
    {
        internal ywnizj()
        {
        }
    }
}
