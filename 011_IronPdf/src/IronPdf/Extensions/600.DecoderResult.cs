/*
 * ByteArrayDecodeResult turns its source into content by reading the source back from the base
 * class and copying its array reference and length into a new ByteArrayContent.
 */
namespace IronPdf.Extensions
{
    sealed class ByteArrayDecodeResult : ctcroa
    {
        public ByteArrayDecodeResult(ctcrny decoder, ByteArraySource source, ctcrfg options)
        : base(decoder, source, options)
        {
        }

        internal override ctcrod qsmxig()
        {
            // The cast succeeds only if base.ndqkpa holds a ByteArraySource; anything else throws
            // InvalidCastException.
            ByteArraySource source = (ByteArraySource)base.ndqkpa;
            ByteArrayContent content = new ByteArrayContent();
            content.Data = source.Data;
            content.DataLength = source.DataLength;
            return content;
        }
    }
}
