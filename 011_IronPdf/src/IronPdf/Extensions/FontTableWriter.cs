/*
 * Adds WriteTag to the nexasi stream writer; it emits the first four characters of a tag as one
 * byte each, keeping only each char's low 8 bits.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal class FontTableWriter : nexasi
    {
        public FontTableWriter(Stream stream)
            : base(stream)
        {
        }

        public void WriteTag(string tag)
        {
            // A tag shorter than four characters throws IndexOutOfRangeException partway through.
            vbjxml((byte)tag[0]);
            vbjxml((byte)tag[1]);
            vbjxml((byte)tag[2]);
            vbjxml((byte)tag[3]);
        }
    }
}
