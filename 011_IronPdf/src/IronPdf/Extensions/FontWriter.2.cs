/*
 * Writes font data big-endian and adds a method that emits a tag as four bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class FontWriter : BigEndianWriter
    {
        public FontWriter(Stream stream) : base(stream)
        {

        }

        public void WriteTag(string tag)
        {
            // Each char is narrowed to its low eight bits, and the tag string must be long enough
            // to reach every index used.
            base.WriteByte(((byte)tag[IntConstants.Get(0)]));
            base.WriteByte(((byte)tag[IntConstants.Get(1)]));
            base.WriteByte(((byte)tag[IntConstants.Get(6)]));
            base.WriteByte(((byte)tag[IntConstants.Get(7)]));
        }
    }
}
