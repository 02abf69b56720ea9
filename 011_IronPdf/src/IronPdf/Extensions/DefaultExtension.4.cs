/*
 * Defines a sealed ExtensionBase subtype whose provider type is fixed.
 */
namespace IronPdf.Extensions
{
    sealed class DefaultExtension : ExtensionBase
    {
        /// <summary>
        /// Each instance gets its own new provider.
        /// </summary>
        public DefaultExtension() : base(new ExtensionProvider()) { }
    }
}
