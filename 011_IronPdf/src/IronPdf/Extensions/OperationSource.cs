/*
 * Abstract empty base type; its protected constructor allows instantiation only through derived
 * classes.
 */
namespace IronPdf.Extensions
{
    internal abstract class OperationSource
    {
        protected OperationSource() { } // Protect constructor
    }
}
