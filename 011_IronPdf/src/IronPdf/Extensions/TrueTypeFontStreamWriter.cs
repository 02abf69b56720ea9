using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class TrueTypeFontStreamWriter : TrueTypeFontBinaryWriter
    {
        public TrueTypeFontStreamWriter(Stream input) : base(input)
        {
        }

        /// <summary>
        /// Writes the first four characters of a table tag, one byte each.
        /// </summary>
        /// <param name="data"></param>
        public void WriteString(string data)
        {
            WriteByte((byte)data[0]);
            WriteByte((byte)data[1]);
            WriteByte((byte)data[2]);
            WriteByte((byte)data[3]);
        }
    }
}
