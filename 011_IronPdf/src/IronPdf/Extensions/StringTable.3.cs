/*
 * Reads every string from an embedded resource once into a dictionary and returns them by integer
 * key. The key is each string's stream offset plus 82, XORed with 5551, so the string at offset 0
 * has key 5629. A key that matches no offset makes Get throw KeyNotFoundException.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class StringTable
	{
		private delegate string ResourceNameDecoder(int key);

		private sealed class Cache
		{
			private static readonly ResourceNameDecoder resourceNameDecoder = DecodeResourceName;

			public static readonly Cache Instance = new Cache();

			private Dictionary<int, string> strings;

			private Cache()
			{
				MemoryStream stream = jydeln.bhpplx(typeof(Cache).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder(0)));
				strings = new Dictionary<int, string>();
				BinaryReader binaryReader = new BinaryReader(stream);
				long length = stream.Length;
				while (stream.Position < length)
				{
					// The position is read before ReadString moves past the string, so the key
					// encodes that string's starting offset.
					strings.Add(((int)stream.Position + 82) ^ 5551, binaryReader.ReadString());
				}
			}

			public string Lookup(int key)
			{
				return strings[key];
			}
		}

		public static string DecodeResourceName(int key)
		{
			char[] obj = "1\u00126\u0016,".ToCharArray();
			int num = obj.Length;
			while (--num >= 0)
			{
				// The key is also XORed into each character; the constructor passes 0.
				obj[num] = (char)(obj[num] ^ 90 ^ key);
			}
			return new string(obj);
		}

		public static string Get(int key)
		{
			return Cache.Instance.Lookup(key);
		}
	}
}
