/*
 * Keeps a source reader and a byte buffer, and sets a flag from the result of an inherited call.
 */
namespace IronPdf.Extensions
{
    class BufferedSourceReader : lmbqnh
    {
        const int BlockSize = 0x1000;
        lmbqmi source;
        byte[] buffer;
        bool isSet;
        public BufferedSourceReader(lmbqmi sourceReader)
        {
            source = sourceReader;
            buffer = new byte[lmbyhb.ykscjw(176)];
        }
        public override void pijypk()
        {
            // Any nonzero result of yyxdxp sets isSet, not just the value 1.
            isSet = (yyxdxp() != 0);
        }
    }
}
