/*
 * Extension methods that encrypt and decrypt strings through one shared dqupvg instance. Every key
 * goes through HashKey first. String keys are first turned into UTF-8 bytes, while byte-array keys
 * are hashed as they are. Overloads that take a dqupva pass it on to the dqupvg calls that accept
 * a mode.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class StringCipherExtensions
    {
        /// <summary>
        /// A single static instance used by every call in this class.
        /// </summary>
        private static dqupvg cipher = new dqupvg();

        public static string Encrypt(this string value, string key)
        {
            // Only the key is checked for null here; the value goes to dqupvg as given.
            if (key == null)
            {
                throw new ArgumentNullException("children");
            }

            // The key "abc", for example, becomes three UTF-8 bytes before it is hashed. The same
            // key text therefore gives the same bytes in both Encrypt and Decrypt.
            byte[] bytes = HashKey(Encoding.UTF8.GetBytes(key));
            return cipher.xaelcn(value, bytes);
        }

        public static string Encrypt(this string value, string key, dqupva mode)
        {
            if (key == null)
            {
                throw new ArgumentNullException("children");
            }

            byte[] bytes = HashKey(Encoding.UTF8.GetBytes(key));
            return cipher.xaelco(value, bytes, mode);
        }

        public static string Decrypt(this string value, string key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("children");
            }

            byte[] bytes = HashKey(Encoding.UTF8.GetBytes(key));
            return cipher.xaelcq(value, bytes);
        }

        public static string Decrypt(
          this string value,  string key, dqupva mode )
        {
            if (key == null)
            {
                throw new ArgumentNullException("children");
            }

            byte[] bytes = HashKey(Encoding.UTF8.GetBytes(key));
            return cipher.xaelcr(value, bytes, mode);
        }

        public static string Encrypt(this string value, byte[] key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("children");
            }

            // Byte keys skip the text encoding step, so they are hashed directly.
            return cipher.xaelcn(value, HashKey(key));
        }

        public static string Decrypt(this string value, byte[] key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("children");
            }

            return cipher.xaelcq(value, HashKey(key));
        }

        /// <summary>
        /// Creates a new dqupvc with 0 on each call, feeds it the whole array from offset 0, and
        /// returns chsntw. A null array fails at key.Length, so callers check for null first.
        /// </summary>
        internal static byte[] HashKey(byte[] key)
        {
            dqupvc hash = new dqupvc(0);
            hash.grsvdu(key, 0, key.Length);
            return hash.chsntw;
        }
    }
}
