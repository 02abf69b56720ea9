/*
 * Declares the shared Default field and empty constructors for the abstract base.
 */
namespace IronPdf.Extensions
{
    internal abstract partial class ExtensionBase
    {
        public static readonly ExtensionBase Default;

        /// <summary>
        /// Protected, so only subclasses can create instances.
        /// </summary>
        protected ExtensionBase()
        {
        }

        static ExtensionBase()
        {
        }
    }
}
