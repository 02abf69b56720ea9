/*
 * Holds the loca glyph offsets as byte offsets. Read picks the short format when
 * emtoyi.rtkxnk.emtozq is zero, reading from the table start either 2-byte values that it doubles
 * or 4-byte values. mmtigv turns Offsets back into big-endian bytes in data and sets the entry's
 * size. mmtigw writes data, so mmtigv must run first.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// https://www.microsoft.com/typography/otspec/loca.htm
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class LocaTable : ubeoxf
    {
        public const string TableName = "loca";

        private byte[] data;
        internal int[] Offsets;
        public bool ShortFormat;

        public LocaTable() : base(null, "loca")
        {
            emtoyj.kwjcax = "loca";
        }

        public LocaTable(ubeoxd dir) : base(dir, "loca")
        {
            // Replaces the entry base created with the existing "loca" entry from rtkxnd, so Read
            // uses that entry's kwjcaw and kwjcav.
            emtoyj = emtoyi.rtkxnd["loca"];
            Read();
        }

        public override void mmtigv()
        {
            // kwjcaw is reset to 0, and kwjcav becomes 2 bytes per offset in short format and 4
            // otherwise; for example, 101 offsets give 202 or 404.
            emtoyj.kwjcaw = 0;
            var ln = Offsets.Length;
            switch (ShortFormat)
            {
                case true:
                {
                    emtoyj.kwjcav = ln * 2;
                }
                    break;
                default:
                {
                    emtoyj.kwjcav = ln * 4;
                }
                    break;
            }

            // data is sized from mydnxn, read after kwjcav has been set above.
            data = new byte[emtoyj.mydnxn];

            int i = 0;
            switch (ShortFormat)
            {
                case true:
                    for (int index = 0; index < ln; index++)
                    {
                        // Short format stores half the offset, so 0x1234 becomes 0x091A, written
                        // as 0x09 then 0x1A. An odd offset loses its low bit, and only offsets up
                        // to 0x1FFFE fit in the two bytes.
                        var twoByteOffset = Offsets[index] / 2;
                        data[i++] = (byte) (twoByteOffset >> 8);
                        data[i++] = (byte) twoByteOffset;
                    }
                    break;
                default:
                    for (int index = 0; index < ln; index++)
                    {
                        var longOffset = Offsets[index];
                        // The full 32-bit value is written most significant byte first.
                        data[i++] = (byte) (longOffset >> 24);
                        data[i++] = (byte) (longOffset >> 16);
                        data[i++] = (byte) (longOffset >> 8);
                        data[i++] = (byte) longOffset;
                    }
                    break;
            }
            emtoyj.kwjcat = ubeoxf.mmtigv(data);
        }

        public void Read()
        {
            ShortFormat = emtoyi.rtkxnk.emtozq == 0;
            // The read position is moved to the table start. The count is the table length divided
            // by the entry size, so leftover bytes are ignored.
            emtoyi.rqnfwf = emtoyj.kwjcaw;
            switch (ShortFormat)
            {
                case true:
                {
                    var twoByteOffsets = emtoyj.kwjcav / 2;
                    Offsets = new int[twoByteOffsets];
                    for (int index = 0; index < twoByteOffsets; index++)
                    {
                        // The value from zjn is doubled; for example, a stored 0x0100 becomes
                        // offset 512.
                        Offsets[index] = 2 * emtoyi.zjn();
                    }
                }
                    break;
                default:
                {
                    var fourByteOffsets = emtoyj.kwjcav / 4;
                    Offsets = new int[fourByteOffsets];
                    for (int index = 0; index < fourByteOffsets; index++)
                    {
                        Offsets[index] = emtoyi.zjh();
                    }
                }
                    break;
            }
        }

        public override void mmtigw(ubeoxz writer)
        {
            writer.ldbbrs(data, 0, emtoyj.mydnxn);
        }
    }
}
