/*
 * Stores a key copied from a caller's buffer; tkmysh passes the stored key to qklhfe, then hands
 * the data to qklhfd and returns its result. It always reuses the key from the latest tkmysg call.
 */
using System;
using System.Security;
namespace IronPdf.Extensions
{
    internal sealed partial class curbjj : curbjd
    {

        private byte[] key;
        private readonly byte[] cvpbgu = new byte[curcik.emplcv(17)];
        public curbjj()
        {
        }
        public void tkmysg(byte[] source, int offset, int length)
        {
            // Each call allocates a new array, so a later call replaces the key instead of writing
            // over the old one. offset plus length must fit within source, or Array.Copy throws.
            key = new byte[length];
            System.Array.Copy(source, offset, key, curcik.emplcv(0), length);
        }
        public byte[] tkmysh(byte[] data, bool encrypt)
        {
            qklhfe(key);
            return qklhfd(data);
        }
        public curbjb vrhnfe
        {
            get
            {
                return (curbjb)curcik.emplcv(3);
            }
        }
    }
}
