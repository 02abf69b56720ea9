/*
 * Declares an empty sealed class with only a parameterless constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class Marker
    {
        public Marker()
        {
        }
    }
}
