/*
 * Text wrappers around crypto primitives, using wwbhpq.ngldxl to convert between strings and
 * bytes. The two-argument vpcqyy derives a key from UTF-8 input and a salt with an iteration
 * setting of dulxbi(38). The other two string overloads decrypt and encrypt through CreateCipher.
 * vpcqyy(int) returns length random bytes converted by ngldxl.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal class wwbhml
	{
		public static string vpcqyy(string input, string salt)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(input);
			wwbiva digest = new wwbiva();
			wwbirn generator = new wwbirn(digest);
			generator.uykgwy(bytes, wwbhpq.ngldxl(salt), wwbpct.dulxbi(38));
			// The derived output size is the digest's xpvfmz() value times dulxbi(4), and the
			// resulting key bytes go back through ngldxl.
			return wwbhpq.ngldxl(((wwbimu)generator.ycfxxr(digest.xpvfmz() * wwbpct.dulxbi(4))).qcigld());
		}

		public static string vpcqyy(string cipherText, string key, string iv)
		{
			byte[] array = CreateCipher(wwbpct.dulxbi(0) != 0, key, iv).tlytvi(wwbhpq.ngldxl(cipherText));
			// The whole decrypted array is decoded as UTF-8, so the plaintext must have been UTF-8
			// when it was encrypted.
			return Encoding.UTF8.GetString(array, wwbpct.dulxbi(0), array.Length);
		}

		public static string vpcqyz(string plainText, string key, string iv)
		{
			return wwbhpq.ngldxl(CreateCipher(wwbpct.dulxbi(1) != 0, key, iv).tlytvi(Encoding.UTF8.GetBytes(plainText)));
		}

		public static string vpcqyy(int length)
		{
			byte[] array = new byte[length];
			wwbhsy.aufa(wwbpcs.dulxbi(15985), wwbpct.dulxbi(1) != 0).NextBytes(array);
			return wwbhpq.ngldxl(array);
		}

		private static wwbibp CreateCipher(bool forEncryption, string key, string iv)
		{
			wwbibp cipher = new wwbioa(new wwbiov(new wwbitd()), new wwbiny());
			wwbimu keyParameter = new wwbimu(wwbhpq.ngldxl(key));
			wwbibt parameters;
			// An IV is attached only when iv is non-null and at least dulxbi(1) characters long;
			// otherwise the cipher is set up with the key alone.
			if (iv != null && iv.Length >= wwbpct.dulxbi(1))
			{
				parameters = new wwbinc(keyParameter, wwbhpq.ngldxl(iv));
			}
			else
			{
				parameters = keyParameter;
			}
			cipher.tlytvc(forEncryption, parameters);
			return cipher;
		}
	}
}
