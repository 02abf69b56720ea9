/*
 * EncodingResolver is a single shared instance that passes code page numbers or encoding names
 * straight to Encoding.GetEncoding. An unknown code page or name throws from that call rather than
 * returning null.
 */
using System;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides retrieval of encodings.
    /// </summary>
    internal sealed class EncodingResolver
    {
        private static readonly Lazy<EncodingResolver> lazyInstance = 
            new Lazy<EncodingResolver>(() => new EncodingResolver(),
            LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// Reading lazyInstance.Value here creates the instance during static initialization, so
        /// Instance always returns that same object.
        /// </summary>
        private static readonly EncodingResolver instance = lazyInstance.Value;

        private EncodingResolver()
        {
        }

        public static EncodingResolver Instance
        {
            get
            {
                return instance;
            }
        }

        public Encoding GetEncoding(int codePage) 
        {
            return Encoding.GetEncoding(codePage);
        }

        public Encoding GetEncoding(string name) {
            return Encoding.GetEncoding(name);
        }
    }
}
