/*
 * Wraps one internal jbzafh field; the empty constructor leaves it at its default value.
 */
namespace IronPdf.Extensions
{
    internal sealed class ExtensionDataHolder
    {
        internal jbzafh data;

        public ExtensionDataHolder()
        {
        }
    }
}
