/*
 * Loads one font table's raw contents into a byte array. The constructor replaces piibos with the
 * entry stored in fontData.exoooh under a key from lmbyha.ykscjw, then calls Read. Read copies
 * piibos.Length bytes, taking one from each call to piibor.awle.
 */
using PdfSharpCore;
namespace IronPdf.Extensions
{
    internal class ControlValueProgramTable : lmburc
    {
        public const string Tag = "prep";
        private byte[] bytes;
        public ControlValueProgramTable(lmbura fontData) : base(fontData, lmbyha.ykscjw(393283))
        {
            piibos.Tag = lmbyha.ykscjw(393283);
            piibos = fontData.exoooh[lmbyha.ykscjw(393283)];
            // Read must run after piibos has been replaced, because it takes its length from that
            // entry.
            Read();
        }

        public void Read()
        {
            int index = 0;
            try
            {
                int length = piibos.Length;
                index = lmbyhb.ykscjw(0);
                bytes = new byte[length];
                while (index < length)
                {
                    bytes[index] = piibor.awle();
                    index += lmbyhb.ykscjw(1);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception raised while copying reaches the caller as an
                // InvalidOperationException, with the original as its inner exception.
                throw new System.InvalidOperationException(PSSR.wvlniy, ex);
            }
        }
    }
}
