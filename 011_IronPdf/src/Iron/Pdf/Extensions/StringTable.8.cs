/*
 * Looks up strings by integer key in a table read once, on first use, from an embedded resource
 * whose name Decode yields by XOR-ing each character with 101 and the key.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions{
    internal sealed class StringTable
    {
        private delegate string StringDecoder(int key);

        public static string GetString(int key) => Table.Instance.Get(key);

        public static string Decode(int key)
        {
        	var chars = "".ToCharArray();
        	int index;
        	for (index = chars.Length; (index -= 1) >= 0;)
        	{
        		chars[index] = (char)(chars[index] ^ 101 ^ key);
        	}

        	return new string(chars);
        }

		private sealed class Table
		{
			private static readonly StringDecoder decode = Decode;

			public static readonly Table Instance = new ();

			private Dictionary<int, string> strings;

			private Table()
			{
				var stream = ntnnai.tsufvc(Assembly.GetExecutingAssembly().GetManifestResourceStream(decode(0)));
				var length = stream.Length;
				var reader = new BinaryReader(stream);
				this.strings = new Dictionary<int, string>();
				while (stream.Position < length)
				{
					// Position is read before ReadString moves past the string, so a string at
					// offset 0 gets key (0 + 24) ^ 8118 = 8110.
					this.strings.Add(((int)stream.Position + 24) ^ 8118, reader.ReadString());
				}
			}

			public string Get(int key)
			{
				// An unknown key throws KeyNotFoundException.
				return strings[key];
			}
		}
    }
}
