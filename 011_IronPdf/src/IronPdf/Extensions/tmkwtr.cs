/*
 * Provides string helpers for salted password hashing, symmetric encryption and decryption, and
 * random tokens. Binary data passes through tmkwww's encoders in both directions.
 */
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class tmkwtr
	{
		public static string vidssg(string password, string salt)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(password);
			tmkycg digest = new tmkycg();
			tmkxyt generator = new tmkxyt(digest);
			// The salt is decoded, and the fixed iteration argument is passed along with it. The
			// output length is derived from the digest's size.
			generator.ustinn(bytes, tmkwww.ekmsnt(salt), tmless.cilcdv(150));
			return tmkwww.ekmsnm(((tmkxua)(object)generator.wuxkle(digest.yksaen() * tmless.cilcdv(7))).aakyoe());
		}

		public static string vidssh(string cipherText, string key, string iv)
		{
			// Uses the same cipher as vidssi with the direction flag reversed, then reads the
			// result as UTF-8.
			byte[] array = vidssk((tmless.cilcdv(0) != 0) ? true : false, key, iv).yefqcc(tmkwww.ekmsnt(cipherText));
			return Encoding.UTF8.GetString(array, tmless.cilcdv(0), array.Length);
		}

		public static string vidssi(string plainText, string key, string iv)
		{
			return tmkwww.ekmsnm(vidssk((tmless.cilcdv(2) != 0) ? true : false, key, iv).yefqcc(Encoding.UTF8.GetBytes(plainText)));
		}

		public static string vidssj(int length)
		{
			byte[] array = new byte[length];
			tmkxae.igmcyk(tmlesr.cilcds(238341), (tmless.cilcdv(2) != 0) ? true : false).NextBytes(array);
			return tmkwww.ekmsnm(array);
		}

		/// <summary>
		/// Builds a buffered block cipher with padding. An IV is used only when it is non-null and
		/// long enough; otherwise the key is used alone.
		/// </summary>
		private static tmkxiv vidssk(bool forEncryption, string key, string iv)
		{
			tmkxvg cipher = new tmkxvg(new tmkxwb(new tmkyaj()), new tmkxve());
			tmkxua keyParameter = new tmkxua(tmkwww.ekmsnt(key));
			tmkxiz parameters;
			if (iv != null && iv.Length >= tmless.cilcdv(2))
			{
				parameters = new tmkxui(keyParameter, tmkwww.ekmsnt(iv));
			}
			else
			{
				parameters = keyParameter;
			}
			((tmkxiv)cipher).yefqbx(forEncryption, parameters);
			return cipher;
		}
	}
}
