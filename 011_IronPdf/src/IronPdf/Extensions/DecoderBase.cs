/*
 * Empty abstract base with a protected constructor; ByteArrayDecoder derives from it.
 */
namespace IronPdf.Extensions
{
    abstract class DecoderBase
    {
        protected DecoderBase()
        {
        }
    }
}
