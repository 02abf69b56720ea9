/*
 * Stores a key copied from a caller's buffer, then on each uviwpo call passes it to fuydyj before
 * running the data through fuydyi, so uviwpn must be called first.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class seyuww : seyuwq
    {
        readonly private byte[] state = new byte[seyvvw.vgnykc(19)];
        private byte[] key;
        public void uviwpn(byte[] source, int offset, int length)
        {
            key = new byte[length];
            // Copies only source[offset..offset+length); a range past the array's end makes
            // Array.Copy throw.
            System.Array.Copy(source, offset, key, seyvvw.vgnykc(0), length);
        }
        public byte[] uviwpo(byte[] data, bool encrypt)
        {
            fuydyj(key);
            return fuydyi(data);
        }
        public seyuwo yoqgqy
        {
            get
            {
                return (seyuwo)seyvvw.vgnykc(6);
            }
        }
    }
}
