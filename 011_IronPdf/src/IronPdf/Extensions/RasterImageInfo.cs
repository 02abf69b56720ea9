/*
 * Defers decoding: tajedt builds a RasterImageData with the stored settings and lets the jydazp
 * source fill it through rekvnn.
 */
namespace IronPdf.Extensions
{
    internal class RasterImageInfo : jydawg
    {
        public RasterImageInfo(jydawe handler, jydazp source, jydans settings) : base(handler, source, settings) { }
        
        internal override jydawj tajedt()
        {
            var source = (jydazp)ecymft;
            var data = new RasterImageData(ecymfs);
            
            source.rekvnn(data);
            
            return data;
        }
    }
}
