/*
 * Loads every string from an embedded resource into a dictionary on the first GetString call,
 * keyed by a value derived from each string's byte offset.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal sealed partial class StringTable
	{
		private delegate string StringDecoder(int key);

		public static string GetString(int key)
		{
			return StringStore.Instance.Lookup(key);
		}

		public static string DecodeResourceName(int key)
		{
			char[] array = "2\u0006?+\u0015".ToCharArray();
			int num = array.Length;
			while ((num = num - 1) >= 0)
			{
				array[num] = (char)(array[num] ^ 92 ^ key);
			}
			return new string(array);
		}

		public StringTable()
		{
		}

		private sealed partial class StringStore
		{
			private static readonly StringDecoder resourceNameDecoder;

			public static readonly StringStore Instance;

			static StringStore()
			{
				resourceNameDecoder = DecodeResourceName;
				Instance = new StringStore();
			}

			private StringStore()
			{
				Stream stream = xyqojb.lriuev(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameDecoder(0)));
				long num = stream.Length;
				BinaryReader binaryReader = new BinaryReader(stream);
				hpflsd = new Dictionary<int, string>();
				while (stream.Position < num)
				{
					// The key is (offset + 92) XOR 14208, so the first string, at offset 0, gets
					// key 14300. Offsets rise with each read, so keys never collide.
					hpflsd.Add(((int)stream.Position + 92) ^ 14208, binaryReader.ReadString());
				}
			}

			public string Lookup(int key)
			{
				// An unknown key throws KeyNotFoundException.
				return hpflsd[key];
			}
		}
	}
}
