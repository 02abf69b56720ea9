using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;

// ReSharper disable InconsistentNaming

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Shared source of <see cref="Encoding" /> instances, looked up with <see cref="Encoding.GetEncoding(int)" />
    ///     or <see cref="Encoding.GetEncoding(string)" />.
    /// </summary>
    [SuppressMessage("ReSharper", "ConvertToLambdaExpression")]
    internal sealed class EncodingSource
    {
        private static readonly Lazy<EncodingSource> lazyInstance = new Lazy<EncodingSource>(() => new EncodingSource(),
                                                                       LazyThreadSafetyMode.ExecutionAndPublication);

        private static readonly EncodingSource instance = lazyInstance.Value;

        /// <summary>
        ///     Initializes a new instance of the <see cref="EncodingSource" /> class.
        /// </summary>
        private EncodingSource()
        {
        }

        /// <summary>
        ///     Gets the instance.
        /// </summary>
        /// <value>
        ///     The instance.
        /// </value>
        public static EncodingSource Instance => instance;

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
