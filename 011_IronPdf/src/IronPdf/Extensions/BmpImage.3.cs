/*
 * Decodes on demand: each vuwvng call creates a new BmpDecodedImage with gbhibb and has gbhibc,
 * cast to BmpImageData, fill it.
 */
namespace IronPdf.Extensions
{
    internal class BmpImage : wwblnt
    {
        public BmpImage(wwblnr decoder, BmpImageData imageData, wwblff options)
                : base(decoder, imageData, options)
        {
        }

        internal override wwblnw vuwvng()
        {
            BmpImageData imageData = (BmpImageData)gbhibc;
            BmpDecodedImage result = new BmpDecodedImage(gbhibb);
            imageData.Decode(result);
            return result;
        }
    }
}
