/*
 * Wraps a cipher in a stream. Callers write data through yisqko, then call xleqcc, which returns a
 * CipherResult built from the stream's yhdlpl.
 */
using System.IO;

namespace IronPdf.Extensions
{
    class CipherOutput : lvmrbl
    {

        private readonly lvmrpi cipherStream;

        public CipherOutput(lvmrbe cipher)
        {
            this.cipherStream = new lvmrpi(cipher);
        }

        public Stream yisqko
        {
            get
            {
                return this.cipherStream;
            }
        }

        public object xleqcc()
        {
            return new CipherResult(this.cipherStream.yhdlpl);
        }
    }
}
