/*
 * Returns strings by numeric id from a table read once from an embedded resource, whose name comes
 * from aibjvp(0). StringTable's static constructor builds the table on the first aibjvo call, and
 * every later call shares it.
 */
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace IronPdf.Extensions;

internal sealed class ggakdc
{
	private delegate string NameDecoder(int key);

	private sealed class StringTable
	{
		private static readonly NameDecoder resourceNameDecoder;

		public static readonly StringTable Instance;

		private Dictionary<int, string> strings;

		static StringTable()
		{
			resourceNameDecoder = aibjvp;
			Instance = new StringTable();
		}

		private StringTable()
		{
			MemoryStream memoryStream = ggakdk.sdscro(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder(0)));
			BinaryReader binaryReader = new BinaryReader(memoryStream);
			long length = memoryStream.Length;
			strings = new Dictionary<int, string>();
			while (memoryStream.Position < length)
			{
				// The key is the stream offset before each string, plus 66, XORed with 39021; the
				// first string, at offset 0, gets (0 + 66) ^ 39021 = 38959. Offsets only grow, and
				// XOR with a fixed value maps distinct inputs to distinct outputs, so Add never
				// sees a duplicate key.
				strings.Add(((int)memoryStream.Position + 66) ^ 39021, binaryReader.ReadString());
			}
		}

		public string Get(int id)
		{
			// An id that no offset produced makes the dictionary indexer throw
			// KeyNotFoundException.
			return strings[id];
		}
	}

	public static string aibjvo(int id)
	{
		return StringTable.Instance.Get(id);
	}

	public static string aibjvp(int key)
	{
		char[] c = "8\u0005)\u0015\n".ToCharArray();
		char[] array = c;
		for (int i = array.Length - 1; i >= 0; i--)
		{
			// Each character is XORed with 0x5C and with the key; with key 0, only the 0x5C
			// applies.
			array[i] = (char)(array[i] ^ 0x5C ^ key);
		}
		return new string(array);
	}
}
