/*
 * Adds a helper to lvmuie that writes a table tag to the wrapped stream as single bytes.
 */
using System.IO;

#pragma warning disable 1591 // Warning CS1591: Missing XML comment for publicly visible type or member 'MemberName'

namespace IronPdf.Extensions
{
    internal class FontTableWriter : lvmuie
    {
        public FontTableWriter(Stream stream)
            : base(stream)
        { }

        public void WriteTag(string tag)
        {
            // Each char is narrowed to its low 8 bits. A tag too short for these indices throws
            // IndexOutOfRangeException.
            xrnbbp((byte)tag[lvmxrj.dykfqh(0)]);
            xrnbbp((byte)tag[lvmxrj.dykfqh(1)]);
            xrnbbp((byte)tag[lvmxrj.dykfqh(7)]);
            xrnbbp((byte)tag[lvmxrj.dykfqh(18)]);
        }
    }
}
