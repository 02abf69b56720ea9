/*
 * Wraps string-level crypto helpers around newxhr.jhwvtb, which converts between strings and bytes
 * in both directions. The class offers a salted derivation from text, two cipher transforms that
 * share one private factory, and a random-string generator. Text enters and leaves as UTF-8, and
 * binary inputs and outputs pass through jhwvtb.
 */
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class newxel
    {
        public static string xyemqu(string text, string salt)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            newynb digest = new newynb();
            newyjo generator = new newyjo(digest);
            // Derives from the UTF-8 text and the decoded salt with a fixed third argument. The
            // requested size is the digest's output size times a fixed factor, and the derived key
            // bytes are returned encoded by jhwvtb.
            generator.onmjpi(bytes, newxhr.jhwvtb(salt), nexayw.uugero(52));
            return newxhr.jhwvtb(((newyev)generator.qubptd(digest.xvmseh() * nexayw.uugero(6))).lbovtg());
        }

        public static string xyemqu(string cipherText, string key, string iv)
        {
            // Decodes cipherText with jhwvtb, runs it through a cipher built for this key and iv,
            // and turns the whole output back into text as UTF-8.
            byte[] array = xyemqu(nexayw.uugero(0) != 0, key, iv).yubxhf(newxhr.jhwvtb(cipherText));
            return System.Text.Encoding.UTF8.GetString(array, nexayw.uugero(0), array.Length);
        }

        public static string xyemqv(string plainText, string key, string iv)
        {
            return newxhr.jhwvtb(xyemqu(nexayw.uugero(2) != 0, key, iv).yubxhf(System.Text.Encoding.UTF8.GetBytes(plainText)));
        }

        public static string xyemqu(int length)
        {
            byte[] array = new byte[length];
            // The random source comes from newxkz.xlb with a fixed name and flag, and it fills all
            // length bytes before they are encoded.
            newxkz.xlb(nexayx.ecopfq("", 58841), nexayw.uugero(2) != 0).NextBytes(array);
            return newxhr.jhwvtb(array);
        }

        private static newxtq xyemqu(bool forEncryption, string key, string iv)
        {
            // A new cipher chain is built on every call, so each transform starts from its own
            // fresh state.
            newxtq cipher = new newygb(new newygw(new newyle()), new newyfz());
            newyev keyParameter = new newyev(newxhr.jhwvtb(key));
            newxtu parameters;
            // A null or too-short iv falls back to the key alone, so callers get the cipher's
            // key-only setup instead of an error.
            if (iv != null && iv.Length >= nexayw.uugero(2))
            {
                parameters = new newyfd(keyParameter, newxhr.jhwvtb(iv));
            }
            else
            {
                parameters = keyParameter;
            }

            cipher.yubxgz(forEncryption, parameters);
            return cipher;
        }
    }
}
