/*
 * Wraps System.Text.Encoding lookups in one shared object whose construction registers the
 * lmbxtl.fbspxc encoding provider first, so lookups by code page or by name can reach the
 * encodings that provider adds.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class EncodingRegistry
    {
        private static readonly System.Lazy<EncodingRegistry> lazyInstance =
            new System.Lazy<EncodingRegistry>(() => new EncodingRegistry(), (System.Threading.LazyThreadSafetyMode)lmbyhb.ykscjw(7));
        private EncodingRegistry() { System.Text.Encoding.RegisterProvider(lmbxtl.fbspxc); }
        public static EncodingRegistry Instance { get => instance; }
        public System.Text.Encoding GetEncoding(int codePage) => System.Text.Encoding.GetEncoding(codePage);
        public System.Text.Encoding GetEncoding(string name) => System.Text.Encoding.GetEncoding(name);
        /// <summary>
        /// Static initializers run in textual order, so lazyInstance already exists here. Reading
        /// its Value at that point builds the instance, and registers the provider, as soon as the
        /// type is initialized.
        /// </summary>
        private static readonly EncodingRegistry instance = lazyInstance.Value;
    }
}
