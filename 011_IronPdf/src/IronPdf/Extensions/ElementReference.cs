/*
 * Builds ElementSource instances through the static Create method.
 */
namespace IronPdf.Extensions
{
    internal sealed class ElementReference : ElementSource
    {
        internal ElementReference(int index, int count) { } // Protect constructor

        public static ElementSource Create(int index, int count)
        {
            return new ElementReference(index, count);
        }
    }
}
