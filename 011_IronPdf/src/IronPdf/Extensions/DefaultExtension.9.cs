/*
 * Defines an extension that hands ExtensionBase a new DefaultExtensionImplementation on
 * construction.
 */
namespace IronPdf.Extensions
{
    internal class DefaultExtension : ExtensionBase
    {
        public DefaultExtension()
            : base(new DefaultExtensionImplementation())
        {
        }
    }
}
