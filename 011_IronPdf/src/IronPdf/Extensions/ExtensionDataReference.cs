/*
 * Holds one jbzafh field; its internal constructor limits creation to this assembly.
 */
namespace IronPdf.Extensions
{
    internal sealed class ExtensionDataReference
    {
        internal jbzafh target;

        internal ExtensionDataReference()
        {
        }
    }
}
