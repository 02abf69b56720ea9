/*
 * Makes a BmpImageData from khojmc, has the BmpSource cast from khojmd decode into it, and returns
 * the filled data.
 */
namespace IronPdf.Extensions
{
    internal sealed class BmpImage : jbzaed
    {
        public BmpImage(jbzaeb decoder, BmpSource source, jbyzvj options)
            : base(decoder, source, options)
        {
        }

        internal override jbzaeg wxdsfw()
        {
            var cache            = (BmpSource)khojmd;
            var data             = new BmpImageData(khojmc);
            cache.Decode(data);
            return data;
        }
    }
}
