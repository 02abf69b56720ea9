/*
 * Provides string extension methods that hash a key with jxatdk and pass the digest and the text
 * to one shared cuqwug instance. String keys are UTF-8 encoded before hashing, while byte keys are
 * hashed as given. Every method throws ArgumentNullException on a null key before the text is
 * used.
 */
namespace IronPdf.Extensions
{
    internal static class cuqwtv
    {
        /// <summary>
        /// Feeds the whole array to a fresh cuqwvx and returns its ltryoq property; a null array
        /// throws NullReferenceException when data.Length is read.
        /// </summary>
        internal static byte[] jxatdk(byte[] data)
        {
            var hasher = new cuqwvx(curcik.emplcv(0));
            hasher.ubcdxm(data, curcik.emplcv(0), data.Length);
            return hasher.ltryoq;
        }

        /// <summary>
        /// Created once, when the class is first used, and shared by every method below.
        /// </summary>
        static cuqwug cipher = new cuqwug();

        public static string jxatdh(this string text, string key, cuqwvp mode)
        {
            if (key == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 57518), curcik.emplcv(756)));
            }

            var keyBytes = jxatdk(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.cxbaem(text, keyBytes, mode);
        }

        public static string jxatde(this string text, string key)
        {
            if (key == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 57817), curcik.emplcv(855)));
            }

            var keyBytes = jxatdk(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.cxbaei(text, keyBytes);
        }

        public static string jxatdf(this string text, string key, cuqwvp mode)
        {
            if (key == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63461), curcik.emplcv(856)));
            }

            var keyBytes = jxatdk(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.cxbaej(text, keyBytes, mode);
        }

        public static string jxatdg(this string text, string key)
        {
            if (key == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63620), curcik.emplcv(857)));
            }

            var keyBytes = jxatdk(System.Text.Encoding.UTF8.GetBytes(key));
            return cipher.cxbael(text, keyBytes);
        }

        /// <summary>
        /// A byte key equal to the UTF-8 bytes of a string key hashes to the same digest as that
        /// string, so the string and byte overloads interoperate.
        /// </summary>
        public static string jxatdi(this string text, byte[] key)
        {
            if (key == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63133), curcik.emplcv(858)));
            }

            return cipher.cxbaei(text, jxatdk(key));
        }

        public static string jxatdj(this string text, byte[] key)
        {
            if (key == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63364), curcik.emplcv(859)));
            }

            return cipher.cxbael(text, jxatdk(key));
        }
    }
}
