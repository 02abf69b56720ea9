/*
 * Gives one shared object that looks up a .NET text encoding by code page number or by name,
 * passing each straight to Encoding.GetEncoding.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using System.Threading;

    internal sealed class EncodingLookup
    {
        public static EncodingLookup Instance => instance;

        private static readonly Lazy<EncodingLookup> lazyInstance = new Lazy<EncodingLookup>(
            () => new EncodingLookup(), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// Must stay below lazyInstance, because static fields initialize in text order and this
        /// line reads Value at once.
        /// </summary>
        private static readonly EncodingLookup instance = lazyInstance.Value;


        private EncodingLookup()
        {
        }

        public Encoding GetEncoding(int codePage) => Encoding.GetEncoding(codePage);
        public Encoding GetEncoding(string name) => Encoding.GetEncoding(name);
    }
}
