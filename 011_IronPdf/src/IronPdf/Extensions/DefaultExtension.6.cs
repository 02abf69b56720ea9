/*
 * Gives ExtensionBase a parameterless subclass with a default provider.
 */
using System.Security;

// ReSharper disable once CheckNamespace

namespace IronPdf.Extensions
{
    internal class DefaultExtension : ExtensionBase
    {
        /// <summary>
        /// Each instance creates its own new provider for the base.
        /// </summary>
        public DefaultExtension()
            : base(new ExtensionProvider())
        {
        }
    }
}
