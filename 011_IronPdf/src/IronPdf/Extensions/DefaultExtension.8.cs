/*
 * Defines an internal extension whose constructor passes a newly created DefaultExtensionProvider
 * to ExtensionBase.
 */
namespace IronPdf.Extensions
{
    internal class DefaultExtension : ExtensionBase
    {
        public DefaultExtension() : base(new DefaultExtensionProvider())
        {

        }

    }
}
