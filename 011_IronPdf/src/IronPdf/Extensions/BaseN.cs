/*
 * Declares an empty abstract base class that Ascii85 derives from, adding no members.
 */
namespace IronPdf.Extensions
{
    internal abstract class BaseN
    {
    }
}
