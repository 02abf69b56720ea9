/*
 * Returns strings by integer id from a table loaded once from an embedded resource. vnctqj builds
 * the resource name, and esyyln.vnctsg transforms the resource stream before the strings are read.
 * Each string is keyed by a value derived from the position where it starts in the stream.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class esyylf
	{
		public static string vnctqi(int id)
		{
			return esyylf.StringTable.Instance.Get(id);
		}

		/// <summary>
		/// XORs each character, from last to first, with a fixed constant and the given key.
		/// </summary>
		public static string vnctqj(int key)
		{
			char[] array = "õõùÿÑ".ToCharArray();
			int num = array.Length;
			while (--num >= 0)
			{
				array[num] = (char)((ushort)array[num] ^ 146 ^ key);
			}
			return new string(array);
		}

		private sealed class StringTable
		{
			private StringTable()
			{
				MemoryStream memoryStream = esyyln.vnctsg(IntrospectionExtensions.GetTypeInfo(typeof(esyylf.StringTable)).Assembly.GetManifestResourceStream(esyylf.StringTable.resourceName(0)));
				this.strings = new Dictionary<int, string>();
				BinaryReader binaryReader = new BinaryReader(memoryStream);
				long length = memoryStream.Length;
				while (memoryStream.Position < length)
				{
					// The key is the stream position before the read, plus 76, then XORed with
					// 15060. Ids passed to Get must be computed the same way.
					this.strings.Add(((int)memoryStream.Position + 76) ^ 15060, binaryReader.ReadString());
				}
			}

			public string Get(int id)
			{
				// An id that is not in the table throws KeyNotFoundException.
				return this.strings[id];
			}

			/// <summary>
			/// Declared before Instance because static initializers run in textual order, and the
			/// constructor needs this delegate to be set already.
			/// </summary>
			private static readonly esyylf.ResourceNameDecoder resourceName = new esyylf.ResourceNameDecoder(esyylf.vnctqj);

			/// <summary>
			/// Built once, on first use of StringTable. A missing or malformed resource surfaces as
			/// a TypeInitializationException.
			/// </summary>
			public static readonly esyylf.StringTable Instance = new esyylf.StringTable();

			private Dictionary<int, string> strings;
		}

		private delegate string ResourceNameDecoder(int key);
	}
}
