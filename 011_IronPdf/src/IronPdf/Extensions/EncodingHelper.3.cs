/*
 * Supplies one shared helper that looks up text encodings by code page or by name, passing each
 * request to Encoding.GetEncoding.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///   Provides access to text encodings.
    /// </summary>
    internal sealed class EncodingHelper
    {
        public static EncodingHelper Instance { get { return instance; } }

        private static readonly Lazy<EncodingHelper> lazyInstance = new Lazy<EncodingHelper>(
            () => new EncodingHelper());

        /// <summary>
        /// Static initializers run in textual order, so lazyInstance must stay declared above this
        /// field; otherwise it would still be null when read here.
        /// </summary>
        private static readonly EncodingHelper instance = lazyInstance.Value;
        private EncodingHelper()
        {
        }
        public Encoding GetEncoding(int codePage)
        {
            return Encoding.GetEncoding(codePage);
        }
        public Encoding GetEncoding(string name)
        {
            return Encoding.GetEncoding(name);
        }
    }
}
