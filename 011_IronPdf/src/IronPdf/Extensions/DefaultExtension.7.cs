/*
 * Pairs the shared extension base with a new DefaultExtensionHandler for each instance.
 */
namespace IronPdf.Extensions;

internal class DefaultExtension : ExtensionBase
{
    public DefaultExtension()
        : base(new DefaultExtensionHandler())
    {
    }
}
