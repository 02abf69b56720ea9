/*
 * Defines a sealed extension built on a freshly created ExtensionProvider.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultExtension : ExtensionBase
    {
        /// <summary>
        /// Each instance creates its own provider; none is shared.
        /// </summary>
        public DefaultExtension()
            : base(new ExtensionProvider())
        { }
    }
}
