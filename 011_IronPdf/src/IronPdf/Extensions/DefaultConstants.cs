/*
 * Holds one compile-time integer constant, zero, on a non-instantiable abstract class.
 */
namespace IronPdf.Extensions
{
    internal abstract class DefaultConstants
    {
        public const int DefaultCode = 0;
    }
}
