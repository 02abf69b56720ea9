/*
 * Defines a handler whose base receives a newly created default provider.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultExtensionHandler : ExtensionHandlerBase
    {
        /// <summary>
        /// Each handler instance gets its own separate provider object.
        /// </summary>
        public DefaultExtensionHandler() : base(new DefaultExtensionProvider()) { }
    }
}
