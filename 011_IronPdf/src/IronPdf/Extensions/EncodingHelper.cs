using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 	Encoding helper class.
    /// </summary>
    internal sealed class EncodingHelper
    {
        /// <summary>
        /// Lazy gives one thread-safe construction, and reading Value in a static field makes it
        /// run as soon as the type is initialized.
        /// </summary>
        static private readonly Lazy<EncodingHelper> lazyInstance  = new Lazy<EncodingHelper>(() => new EncodingHelper());
        static private readonly EncodingHelper instance = lazyInstance.Value;

        private EncodingHelper()
        {
            // Registering the code-pages provider makes legacy code pages available that .NET
            // Standard does not include by default. This must happen before any GetEncoding call,
            // which the static field above ensures.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// 	Returns an <see cref="System.Text.Encoding" /> for the given <paramref name="code" />.
        /// </summary>
        /// <param name="code">
        /// 	The code page of the encoding.
        /// </param>
        /// <returns>
        /// 	An <see cref="System.Text.Encoding" /> for the code page identified by <paramref name="code" />.
        /// </returns>
        public System.Text.Encoding GetEncoding(int code)
        {
            // An unknown code page number throws from Encoding.GetEncoding instead of returning
            // null.
            return Encoding.GetEncoding(code);
        }

        /// <summary>
        /// 	Returns an <see cref="System.Text.Encoding" /> for the given <paramref name="name" />.
        /// </summary>
        /// <param name="name">
        /// 	The name of the encoding.
        /// </param>
        /// <returns>
        /// 	An <see cref="System.Text.Encoding" /> for the code page associated with <paramref name="name" />.
        /// </returns>
        public System.Text.Encoding GetEncoding(string name)
        {
            // An unknown encoding name throws the same way.
            return Encoding.GetEncoding(name);
        }


        public static EncodingHelper Instance
        {
            get
            {
                return instance;
            }
        }
    }
}
