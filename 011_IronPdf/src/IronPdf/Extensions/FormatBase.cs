/*
 * Empty abstract base whose protected constructor allows creation only through derived types.
 */
namespace IronPdf.Extensions
{
    abstract class FormatBase
    {
        protected FormatBase()
        {
        }
    }
}
