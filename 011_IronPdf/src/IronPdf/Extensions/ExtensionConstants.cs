/*
 * Defines an abstract, non-instantiable holder for one integer constant, zero.
 */
namespace IronPdf.Extensions
{
    internal abstract class ExtensionConstants
    {
        /// <summary>
        /// As a const, zero is inlined into each referencing call site.
        /// </summary>
        public const int DefaultValue = 0;
    }
}
