/*
 * Builds an extension host by passing ExtensionHostBase a new DefaultExtensionImplementation.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultExtensionHost : ExtensionHostBase
    {
        /// <summary>
        /// Each host instance gets its own new implementation object.
        /// </summary>
        public DefaultExtensionHost()
          : base(new DefaultExtensionImplementation())
        {
        }
    }
}
