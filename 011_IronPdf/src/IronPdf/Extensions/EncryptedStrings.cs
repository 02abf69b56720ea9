/*
 * Turns stored strings back into text by XORing their characters with a key byte read once from an
 * embedded resource. GetResourceName rebuilds that resource's name, and the static Decrypt
 * forwards to one shared Decryptor that is created on first use.
 */
using System.IO;
using System.Reflection;
namespace IronPdf.Extensions
{
	internal sealed class EncryptedStrings
	{
		private delegate string ResourceNameProvider();
		private sealed class Decryptor
		{
			private static readonly ResourceNameProvider resourceNameProvider;
			public static readonly Decryptor Instance;
			private byte[] key;
			/// <summary>
			/// The provider must be assigned before Instance, because the constructor calls it; in
			/// the other order it would still be null there.
			/// </summary>
			static Decryptor()
			{
				resourceNameProvider = EncryptedStrings.GetResourceName;
				Instance = new Decryptor();
			}

			private Decryptor()
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider());
				int skip = manifestResourceStream != null
					? wxfbbf.ohecwr(0) >> wxfbbf.ohecwr(7) << wxfbbf.ohecwr(29)
					: (~-(wxfbbf.ohecwr(2216) << wxfbbf.ohecwr(1)) << wxfbbf.ohecwr(1)) + wxfbbf.ohecwr(2217) >> wxfbbf.ohecwr(35);
				// The key is allocated and read only when this value is zero, and that value
				// depends on whether the resource stream was found; otherwise the key stays null.
				if (skip == 0)
				{
					key = new byte[~(~(-(~-wxfbbf.ohecwr(2218) - wxfbbf.ohecwr(2219)) + wxfbbf.ohecwr(2220)) ^ wxfbbf.ohecwr(2221)) ^ wxfbbf.ohecwr(2222)];
					manifestResourceStream.Read(key, -(~(wxfbbf.ohecwr(2223) ^ wxfbbf.ohecwr(2224)) >> wxfbbf.ohecwr(6) ^ wxfbbf.ohecwr(2225)), key.Length);
				}
			}

			public string Decrypt(string text, int seed)
			{
				int index = text.Length;
				char[] array = text.ToCharArray();
				// The key index is the seed masked by a fixed value, so every character is XORed
				// with the same byte, starting from the end of the array.
				while ((index = index - ~-(~~-wxfbbf.ohecwr(2229) - wxfbbf.ohecwr(2230))) >= (-~((wxfbbf.ohecwr(2231) ^ wxfbbf.ohecwr(2232)) - wxfbbf.ohecwr(2233)) ^ wxfbbf.ohecwr(2234)))
				{
					array[index] = (char)(array[index] ^ (key[seed & -wxfbbf.ohecwr(2226) + wxfbbf.ohecwr(2227) - wxfbbf.ohecwr(2228)] | seed));
				}
				return new string(array);
			}
		}
		public static string Decrypt(string text, int seed)
		{
			return Decryptor.Instance.Decrypt(text, seed);
		}

		public static string GetResourceName()
		{
			// The returned string is transformed by XORing each character with one computed value,
			// starting from the end.
			char[] array = wxfbbi.ohecxb("\uE426\uE436\uE410\uE409", 58514).ToCharArray();
			int index = array.Length;
			while ((index = index - (~wxfbbf.ohecwr(2211) >> wxfbbf.ohecwr(29))) >= ((wxfbbf.ohecwr(2212) ^ wxfbbf.ohecwr(2213)) + wxfbbf.ohecwr(2214) - wxfbbf.ohecwr(2215) >> wxfbbf.ohecwr(1)))
			{
				array[index] = (char)(array[index] ^ ~(-(wxfbbf.ohecwr(2208) + wxfbbf.ohecwr(2209)) ^ wxfbbf.ohecwr(2210)));
			}
			return new string(array);
		}
	}
}
