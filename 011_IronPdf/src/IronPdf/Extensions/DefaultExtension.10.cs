/*
 * Defines an extension that hands its base a new ExtensionComponent.
 */
namespace IronPdf.Extensions
{
    class DefaultExtension : ExtensionBase
    {
        /// <summary>
        /// Each construction creates a separate ExtensionComponent instance.
        /// </summary>
        public DefaultExtension() : base(new ExtensionComponent())
        {
            
        }
    }
}
