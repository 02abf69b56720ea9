/*
 * Reads every string of an embedded resource, passed through dapcml.gkonfs, into jswrxh when
 * Table.Instance is first touched, and serves them by id through GetString.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal sealed partial class StringTable
{
	private delegate string ResourceNameDecoder(int key);

	private sealed partial class Table
	{
		private static readonly ResourceNameDecoder decodeName;

		public static readonly Table Instance;

		static Table()
		{
			// Set before Instance is built, because the Table constructor calls decodeName.
			decodeName = StringTable.DecodeName;
			Instance = new Table();
		}

		private Table()
		{
			Stream stream = dapcml.gkonfs(Assembly.GetExecutingAssembly().GetManifestResourceStream(decodeName(0)));
			BinaryReader binaryReader = new BinaryReader(stream);
			long length = stream.Length;
			jswrxh = new Dictionary<int, string>();
			while (stream.Position < length)
			{
				// The id comes from the position where the string begins: (position + 43) XOR
				// 39243, so the first string, at position 0, gets 43 ^ 39243 = 39264.
				jswrxh.Add(((int)stream.Position + 43) ^ 39243, binaryReader.ReadString());
			}
		}

		public string Get(int id)
		{
			// An unknown id throws KeyNotFoundException.
			return jswrxh[id];
		}
	}

	public static string GetString(int id)
	{
		return Table.Instance.Get(id);
	}

	public static string DecodeName(int key)
	{
		char[] array = "5944".ToCharArray();
		int num = array.Length;
		while (--num >= 0)
		{
			// Every character is XORed with 0x6D and the key; Table passes key 0.
			array[num] = (char)(array[num] ^ 0x6D ^ key);
		}
		return new string(array);
	}
}
