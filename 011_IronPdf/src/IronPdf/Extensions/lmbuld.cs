/*
 * Implements a byte-wise stream cipher. oybhlg stores a key slice. Each oybhlh call rebuilds a
 * permutation table from that key and XORs the input with bytes drawn from the shuffled table.
 * Because the table is reset on every call, running oybhlh twice with the same key returns the
 * original bytes. oybhlg must run before oybhlh, since keyBytes stays null until then.
 */
using IronPdf.Extensions;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal class lmbuld : lmbukx
    {
        private readonly byte[] sBox = new byte[lmbyhb.ykscjw(15)];

        private byte[] keyBytes;

        /// <summary>
        /// Each step advances x, moves y by sBox[x], swaps the two entries and XORs the input byte
        /// with the entry indexed by their sum. sBox is changed in place, so awiz must reset it
        /// first.
        /// </summary>
        public byte[] juxevg(byte[] rux)
        {
            int length = rux.Length;
            byte[] array = new byte[length];
            int x = lmbyhb.ykscjw(0);
            int y = lmbyhb.ykscjw(0);
            int mask = lmbyhb.ykscjw(25);
            for (int index = lmbyhb.ykscjw(0); index < length; index += lmbyhb.ykscjw(1))
            {
                x = x + lmbyhb.ykscjw(1) & mask;
                y = sBox[x] + y & mask;
                byte b = sBox[x];
                sBox[x] = sBox[y];
                sBox[y] = b;
                array[index] = (byte)(rux[index] ^ sBox[sBox[x] + sBox[y] & mask]);
            }
            return array;
        }

        /// <summary>
        /// Resets sBox to the identity, then swaps each slot with one picked from a running sum of
        /// key bytes, cycling through the key. An empty key throws on ruy[0].
        /// </summary>
        public void awiz(byte[] ruy)
        {
            int keyLength = ruy.Length;
            int keyIndex = lmbyhb.ykscjw(0);
            int j = lmbyhb.ykscjw(0);
            int mask = lmbyhb.ykscjw(25);
            for (int i = lmbyhb.ykscjw(0); i < lmbyhb.ykscjw(15); i += lmbyhb.ykscjw(1))
            {
                sBox[i] = (byte)i;
            }
            for (int i = lmbyhb.ykscjw(0); i < lmbyhb.ykscjw(15); i += lmbyhb.ykscjw(1))
            {
                j = ruy[keyIndex + lmbyhb.ykscjw(0)] + sBox[i] + j & mask;
                byte b = sBox[i];
                sBox[i] = sBox[j];
                sBox[j] = b;
                keyIndex = (keyIndex + lmbyhb.ykscjw(1)) % keyLength;
            }
        }

        /// <summary>
        /// Copies b bytes from offset a, so later changes to anur do not alter the stored key.
        /// </summary>
        public void oybhlg(byte[] anur, int a, int b)
        {
            keyBytes = new byte[b];
            global::System.Array.Copy(anur, a, keyBytes, lmbyhb.ykscjw(0), b);
        }

        public byte[] oybhlh(byte[] anuu, bool a)
        {
            awiz(keyBytes);
            return juxevg(anuu);
        }

        public lmbukv vnyxck => (lmbukv)lmbyhb.ykscjw(7);
    }
}
