/*
 * Empty abstract base that curbtj derives from. It adds no members.
 */
namespace IronPdf.Extensions
{
    abstract class curbtn
    {
    }
}
