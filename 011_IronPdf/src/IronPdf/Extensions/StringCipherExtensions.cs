/*
 * Extension methods that encrypt or decrypt strings through one shared fvduxm instance. Each entry
 * point rejects a null key and runs the key bytes through ComputeKeyHash before calling the
 * cipher. String keys are UTF-8 encoded first. Encrypt and Decrypt go to syefdv and syefdy, and
 * the charset variants go to syefdw and syefdz. Decrypting therefore needs the same key and, where
 * one is used, the same charset that encrypted the value.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class StringCipherExtensions
    {
        public static string Encrypt(this string str, string key)
        {
            if (key == null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107608), fvedlp.igfdbs(1741)));

            var keyBytes = ComputeKeyHash(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.syefdv(str, keyBytes);
        }
        public static string EncryptWithCharset(this string str, string key, fvduxg charset)
        {
            if (key == null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107575), fvedlp.igfdbs(1742)));

            var keyBytes = ComputeKeyHash(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.syefdw(str, keyBytes, charset);
        }
        public static string Decrypt(this string str, string key)
        {
            if (key == null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107534), fvedlp.igfdbs(1743)));

            var keyBytes = ComputeKeyHash(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.syefdy(str, keyBytes);
        }
        public static string DecryptWithCharset(this string str, string key, fvduxg charset)
        {
            if (key == null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107493), fvedlp.igfdbs(632)));

            var keyBytes = ComputeKeyHash(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.syefdz(str, keyBytes, charset);
        }
        /// <summary>
        /// The raw bytes pass through the same ComputeKeyHash step that the string overloads apply
        /// to their UTF-8 bytes.
        /// </summary>
        public static string EncryptWithKeyBytes(this string str, byte[] keyBytes)
        {
            if (keyBytes == null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107516), fvedlp.igfdbs(1744)));

            return cipher.syefdv(str, ComputeKeyHash(keyBytes));
        }
        public static string DecryptWithKeyBytes(this string str, byte[] keyBytes)
        {
            if (keyBytes == null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107483), fvedlp.igfdbs(1745)));

            return cipher.syefdy(str, ComputeKeyHash(keyBytes));
        }
        /// <summary>
        /// Builds a new fvduxi on each call, feeds it the whole key array from offset igfdbs(0) for
        /// its full length, and returns xnufyt.
        /// </summary>
        internal static byte[] ComputeKeyHash(byte[] keyBytes)
        {
            var hash = new fvduxi(fvedlp.igfdbs(0));
            hash.hwvonq(keyBytes, fvedlp.igfdbs(0), keyBytes.Length);
            byte[] temp = hash.xnufyt;

            return temp;
        }
        /// <summary>
        /// All six public methods share this one instance.
        /// </summary>
        private static readonly fvduxm cipher = new fvduxm();
    }
}
