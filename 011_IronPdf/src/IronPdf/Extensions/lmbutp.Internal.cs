/*
 * An abstract base whose only member is a protected constructor.
 */
namespace IronPdf.Extensions
{
    internal abstract class ColorConverterBase
    {
        protected ColorConverterBase()
        {
        }
    }
}
