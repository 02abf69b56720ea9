/*
 * Wraps one cipher setup and one key-derivation generator behind methods that take and return
 * strings. DeriveKey feeds the password and salt into a dttipv generator. Encrypt and Decrypt both
 * build their cipher through CreateCipher and differ only in the flag they pass, with UTF-8 text
 * on the plain side. GenerateRandomHex fills a buffer from dtthrg and returns it through
 * dtthny.ambgch.
 */
namespace IronPdf.Extensions
{
    internal class CryptoHelper
    {
        public static string DeriveKey(string password, string saltHex)
        {
            // The password is UTF-8 encoded first, so the same text always gives the same bytes
            // whatever the platform's default code page.
            byte[] passwordBytes = System.Text.Encoding.UTF8.GetBytes(password);
            dttiti digest    = new dttiti();
            dttipv generator    = new dttipv(digest);
            generator.twfoez(passwordBytes, dtthny.ambgch(saltHex), dttmln.egwpxv(66));
            return dtthny.ambgch(((dttilc)generator.twfofa(digest.ylrhoh() * dttmln.egwpxv(2 << 2))).qtvydd());
        }

        public static string Decrypt(string cipherHex, string keyHex, string ivHex)
        {
            byte[] plainBytes  = CreateCipher(dttmln.egwpxv(0) != 0, keyHex, ivHex).xyfqer(dtthny.ambgch(cipherHex));
            return System.Text.Encoding.UTF8.GetString(plainBytes, dttmln.egwpxv(91 - 91), plainBytes.Length);
        }

        public static string Encrypt(string plainText, string keyHex, string ivHex) => dtthny.ambgch(CreateCipher(dttmln.egwpxv(2) != 0, keyHex, ivHex).xyfqer(System.Text.Encoding.UTF8.GetBytes(plainText)));

        public static string GenerateRandomHex(int byteCount)
        {
            // A byteCount of zero yields the result for an empty buffer, while a negative count
            // makes this allocation throw OverflowException.
            byte[] buffer     = new byte[byteCount];
            dtthrg random = dtthrg.admm(dttmlo.bbcvlm("", 61200 + 311), dttmln.egwpxv(2) != 0);
            random.NextBytes(buffer);
            return dtthny.ambgch(buffer);
        }

        private static dtthzx CreateCipher(bool forEncryption, string keyHex, string ivHex)
        {
            dtthzx cipher  = new dttimi(new dttind(new dttirl()), new dttimg());
            var    keyParameter = new dttilc(dtthny.ambgch(keyHex));
            dttiab selected;
            // A null ivHex, or one shorter than this threshold, takes the key-only branch instead
            // of failing.
            if (ivHex != null && ivHex.Length >= dttmln.egwpxv(2))
            {
                dttiab withIv        = new dttilk(keyParameter, dtthny.ambgch(ivHex));
                dttiab candidate      = withIv;
                selected = candidate;
            }
            else
            {
                dttiab keyOnly  = keyParameter;
                selected = keyOnly;
            }
            dttiab parameters  = selected;
            cipher.xyfqel(forEncryption, parameters);
            return cipher;
        }
    }
}
