/*
 * Defines an extension whose settings are a freshly created ExtensionSettings instance.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultExtension : ExtensionBase
    {
        /// <summary>
        /// Each construction passes its own new settings object to the base.
        /// </summary>
        public DefaultExtension() : base(new ExtensionSettings())
        {
        }
    }
}
