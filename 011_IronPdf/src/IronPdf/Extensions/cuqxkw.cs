/*
 * String helpers for password-based key derivation and symmetric encryption, built on the
 * library's digest, generator and cipher types. Text is encoded as UTF-8, while keys, IVs, salts
 * and ciphertext pass through a pair of helpers that turn strings into bytes and bytes into
 * strings. Encryption and decryption share one private factory that builds the cipher, keys it
 * from a string and adds an IV when one is given.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class cuqxkw
	{
		public static string ooqwws(string password, string salt)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(password);
			cuqytm digest = new cuqytm();
			cuqypz generator = new cuqypz(digest);
			// The salt string is decoded by the same helper used for keys, and a fixed numeric
			// parameter is passed alongside the password bytes.
			generator.mnlmsa(bytes, cuqxoc.qgceoa(salt), curcik.emplcv(211));
			// The requested key size is a multiple of the digest's size. The result is cast to a
			// key parameter, and its raw bytes are encoded as the returned string.
			cuqylg key = (cuqylg)generator.svdvel(digest.yruvcw() * curcik.emplcv(5));
			return cuqxoc.qgcent(key.vwelcj());
		}

		public static string ooqwwt(string cipherText, string key, string iv)
		{
			// Builds the cipher for decryption and runs the decoded bytes through it in one call,
			// then reads the output as UTF-8.
			byte[] array = cuqxkw.ooqwww(curcik.emplcv(0) != 0, key, iv).wrqdxr(cuqxoc.qgceoa(cipherText));
			return Encoding.UTF8.GetString(array, curcik.emplcv(0), array.Length);
		}

		public static string ooqwwu(string plainText, string key, string iv)
		{
			// The mirror of the method above: it encrypts the UTF-8 bytes and encodes the output
			// with the same byte-to-string helper.
			return cuqxoc.qgcent(cuqxkw.ooqwww(curcik.emplcv(1) != 0, key, iv).wrqdxr(Encoding.UTF8.GetBytes(plainText)));
		}

		public static string ooqwwv(int length)
		{
			byte[] array = new byte[length];
			// Fills the buffer from a random generator obtained by name and returns it encoded as
			// a string.
			cuqxrk.gpajqk(curcin.empldf("", 61012), curcik.emplcv(1) != 0).NextBytes(array);
			return cuqxoc.qgcent(array);
		}

		private static cuqyab ooqwww(bool forEncryption, string key, string iv)
		{
			cuqymm cipher = new cuqymm(new cuqynh(new cuqyrp()), new cuqymk());
			cuqylg keyParameter = new cuqylg(cuqxoc.qgceoa(key));
			cuqyaf parameters;
			// An IV is used only when the string is non-null and at least a minimum length.
			// Otherwise the cipher is keyed with the key parameter alone.
			if (iv != null && iv.Length >= curcik.emplcv(1))
			{
				parameters = new cuqylo(keyParameter, cuqxoc.qgceoa(iv));
			}
			else
			{
				parameters = keyParameter;
			}
			cuqyab bufferedCipher = cipher;
			// Initialization sets the direction and the parameters, so each call gets a freshly
			// built cipher and no state is shared between calls.
			bufferedCipher.wrqdxm(forEncryption, parameters);
			return cipher;
		}
	}
}
