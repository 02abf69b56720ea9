/*
 * Adds no behaviour of its own and only hands the stream to dttmgh's constructor.
 */
namespace IronPdf.Extensions
{
    internal class FontStreamReader : dttmgh
    {
        public FontStreamReader(System.IO.Stream stream) : base(stream)
        {
        }
    }
}
