/*
 * Empty abstract base that tomnvg derives from, with no members.
 */
namespace IronPdf.Extensions
{
    internal abstract class tomnvk
    {
    }
}
