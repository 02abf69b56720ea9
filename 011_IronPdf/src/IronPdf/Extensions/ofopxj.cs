/*
 * Wraps crypto primitives in helpers that take and return strings, with ofoqao.hbmxdz converting
 * between strings and bytes in both directions. One btsubr overload derives a salted value from a
 * password. Another btsubr overload decrypts and btsubs encrypts, both through a cipher built by
 * CreateCipher. The int overload returns that many random bytes, encoded.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal class ofopxj
    {
        public static string btsubr(string password, string salt)
        {
            byte[] input = Encoding.UTF8.GetBytes(password);
            oforfy digest = new oforfy();
            oforcl generator = new oforcl(digest);
            generator.xqokvt(input, ofoqao.hbmxdz(salt), IronPdf.Extensions.ofoxdg.ryfcoj(38));
            // The requested output length is the digest's xqnxin size times a factor, and the
            // puddhm bytes of the resulting key parameter are encoded for return.
            return ofoqao.hbmxdz(((ofoqxs)generator.xqokvu(digest.xqnxin() * IronPdf.Extensions.ofoxdg.ryfcoj(2))).puddhm());
        }

        public static string btsubr(string cipherText, string key, string iv)
        {
            byte[] array = CreateCipher(IronPdf.Extensions.ofoxdg.ryfcoj(0) != 0, key, iv).ywksit(ofoqao.hbmxdz(cipherText));
            return Encoding.UTF8.GetString(array, IronPdf.Extensions.ofoxdg.ryfcoj(0), array.Length);
        }

        public static string btsubs(string plainText, string key, string iv)
        {
            return ofoqao.hbmxdz(CreateCipher(IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0, key, iv).ywksit(Encoding.UTF8.GetBytes(plainText)));
        }

        public static string btsubr(int size)
        {
            byte[] bytes = new byte[size];
            ofoqdw.aufx(ofoxdf.ryfcoj(45757), IronPdf.Extensions.ofoxdg.ryfcoj(1) != 0).NextBytes(bytes);
            return ofoqao.hbmxdz(bytes);
        }

        private static ofoqmn CreateCipher(bool forEncryption, string key, string iv)
        {
            ofoqyy cipher = new ofoqyy(new ofoqzt(new oforeb()), new ofoqyw());
            ofoqxs keyParameter = new ofoqxs(ofoqao.hbmxdz(key));
            ofoqmr parameters;
            // An iv that is null or shorter than the threshold is ignored, so the cipher is
            // initialised with the key alone.
            if (iv != null && iv.Length >= IronPdf.Extensions.ofoxdg.ryfcoj(1))
            {
                parameters = new ofoqya(keyParameter, ofoqao.hbmxdz(iv));
            }
            else
            {
                parameters = keyParameter;
            }
            ((ofoqmn)cipher).ywksin(forEncryption, parameters);
            return cipher;
        }
    }
}
