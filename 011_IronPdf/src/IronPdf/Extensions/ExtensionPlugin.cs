/*
 * Plugin for extension functions whose CreateExtension returns a fresh ExtensionHost each call.
 */
namespace IronPdf.Extensions
{
    internal sealed class ExtensionPlugin : IPlugin<ExtensionFunction>, IPlugin
    {
        public IExtension CreateExtension()
        {
            return new ExtensionHost();
        }
    }
}
