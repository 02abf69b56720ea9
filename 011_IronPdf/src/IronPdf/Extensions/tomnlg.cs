/*
 * Keeps a copy of a byte range given to lxfase; each lxfasf call passes that copy to lxfasd, then
 * returns lxfasc's result for the data.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class tomnlg : tomnla
    {
        private readonly byte[] state = new byte[tomokh.bfpxhg(19)];
        private byte[] key;

        public void lxfase(byte[] source, int offset, int length)
        {
            // A new array on each call, so later edits to source don't reach the stored copy.
            key = new byte[length];
            Array.Copy(source, offset, key, tomokh.bfpxhg(0), length);
        }

        public byte[] lxfasf(byte[] data, bool flag)
        {
            lxfasd(key);
            return lxfasc(data);
        }

        public tomnky vusihk => (tomnky)tomokh.bfpxhg(6);
    }
}
