/*
 * Wraps a Stream as font data by passing it unchanged to the lmbuqn base constructor.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class FontStreamData : lmbuqn
    {
        public FontStreamData(Stream stream) : base(stream)
        {
        }
    }
}
