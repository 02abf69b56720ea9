/*
 * Sealed class with only a private constructor, so nothing outside it can create instances.
 */
namespace IronPdf.Extensions
{
    internal sealed class SchemaModel
    {
        private SchemaModel()
        {
        }
    }
}
