/*
 * Configures the inherited integer provider to use a CompressIntegerEncoder instance.
 */
using IronPdf.Extensions.JavaScript;

namespace IronPdf.Extensions
{
    internal sealed class CompressIntegerProvider : IntegerProviderBase
    {
        /// <summary>
        /// Each provider constructs its own new encoder.
        /// </summary>
        public CompressIntegerProvider() : base(new CompressIntegerEncoder())
        {
        }
    }
}
