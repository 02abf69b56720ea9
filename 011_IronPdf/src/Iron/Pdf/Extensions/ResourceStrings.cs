/*
 * Looks up strings by integer key from a manifest resource. On the first Get, the Table singleton
 * opens the resource named by DecodeResourceName(0) and passes it through wjqhgg.bodsxo. It reads
 * length-prefixed strings to the end of the stream, keying each by its start position plus 5,
 * XOR'd with 31893.
 */
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal sealed partial class ResourceStrings
	{
		private delegate string StringDecoder(int key);

		private sealed partial class Table
		{
			private static readonly StringDecoder resourceNameDecoder = new StringDecoder(DecodeResourceName);

			public static readonly Table Instance = new Table();

			static Table()
			{

			}

			private Table()
			{

				Stream stream = wjqhgg.bodsxo(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameDecoder(0)));

				long num = stream.Length;

				BinaryReader binaryReader = new BinaryReader(stream);
				formeg = new();
				while (stream.Position < num)
				{
					// The key is computed before ReadString advances the stream, so it reflects
					// the string's start position. Addition binds tighter than XOR. For example,
					// the string at position 0 gets key (0 + 5) ^ 31893 = 31888.
					formeg.Add((int)stream.Position + 5 ^ 31893, binaryReader.ReadString());
				}
			}

			public string GetString(int key)
			{
				return formeg[key];
			}
		}

		public static string Get(int key)
		{
			return Table.Instance.GetString(key);
		}

		public static string DecodeResourceName(int key)
		{
			char[] array = "jf~".ToCharArray();
			int num = array.Length;
			while ((num = num - 1) >= 0)
			{
				// Each character is XOR'd with 119 and key; the Table constructor passes 0.
				array[num] = (char)(array[num] ^ 119 ^ key);
			}
			return new string(array);
		}
	}
}
