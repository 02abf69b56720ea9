/*
 * Provides static string helpers: salted derivation, symmetric encryption and decryption, and
 * random strings, using wxewgx.dbtcbv and wxewgx.dbtcbo to convert between strings and bytes.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class wxewdr
	{
		public static string tslsam(string text, string salt)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			wxexmh digest = new wxexmh();
			wxexiu generator = new wxexiu(digest);
			// The generator is started with the text's UTF-8 bytes, the decoded salt and the count
			// from wxfbbf.ohecwr(159); the output length is the digest's wrqfyb() times
			// wxfbbf.ohecwr(8).
			generator.htlfto(bytes, wxewgx.dbtcbv(salt), wxfbbf.ohecwr(159));
			return wxewgx.dbtcbo(((wxexeb)generator.pdrcfa(digest.wrqfyb() * wxfbbf.ohecwr(8))).sjvxrw());
		}

		public static string tslsan(string cipherText, string key, string iv)
		{
			// Decoding goes in the reverse order of tslsao: the text is converted to bytes,
			// decrypted, then read as UTF-8.
			byte[] array = CreateCipher(false, key, iv).ygcnri(wxewgx.dbtcbv(cipherText));
			return Encoding.UTF8.GetString(array, 0, array.Length);
		}

		public static string tslsao(string plainText, string key, string iv)
		{
			return wxewgx.dbtcbo(CreateCipher(true, key, iv).ygcnri(Encoding.UTF8.GetBytes(plainText)));
		}

		public static string tslsap(int length)
		{
			byte[] array = new byte[length];
			// A length of 0 gives an empty array before encoding.
			wxewkf.bhkqda(wxfbbi.ohecxb("1c4808bd3a53b5ae3e8addb50666eee411f761bbe44fb7f2", 62773), true).NextBytes(array);
			return wxewgx.dbtcbo(array);
		}

		private static wxewsw CreateCipher(bool forEncryption, string key, string iv)
		{
			wxexfh cipher = new wxexfh(new wxexgc(new wxexkk()), new wxexff());
			wxexeb keyParameter = new wxexeb(wxewgx.dbtcbv(key));
			wxewta parameters;
			// A null or empty iv uses the key parameter alone; otherwise the key is wrapped
			// together with the decoded iv.
			if (iv != null && iv.Length >= 1)
			{
				parameters = new wxexej(keyParameter, wxewgx.dbtcbv(iv));
			}
			else
			{
				parameters = keyParameter;
			}
			((wxewsw)cipher).ygcnqy(forEncryption, parameters);
			return cipher;
		}
	}
}
