/*
 * Serves strings by numeric id from a table read once from an embedded manifest resource. Get
 * forwards to the Store singleton, whose private constructor reads the resource through
 * cxfjta.tddwrn and keys each length-prefixed string by its starting byte position mixed with two
 * constants, so ids are derived from positions, not from sequence numbers.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal sealed partial class StringTable
	{
		public static string Get(int id)
		{
			return StringTable.Store.Instance.Lookup(id);
		}
		public static string DecodeResourceName(int key)
		{
			char[] array = "\n\u001B\u0004%".ToCharArray();
			int num = array.Length;
			while ((num = num - 1) >= 0)
			{
				array[num] = (char)(array[num] ^ 110 ^ key);
			}
			return new string(array);
		}
		private delegate string NameDecoder(int key);
		private sealed partial class Store
		{
			private static readonly StringTable.NameDecoder nameDecoder;
			public static readonly StringTable.Store Instance;
			/// <summary>
			/// nameDecoder is assigned before Instance because the instance constructor calls it to
			/// find the resource.
			/// </summary>
			static Store()
			{
				nameDecoder = new StringTable.NameDecoder(DecodeResourceName);
				Instance = new StringTable.Store();
			}
			private Store()
			{
				Stream stream = cxfjta.tddwrn(Assembly.GetExecutingAssembly().GetManifestResourceStream(nameDecoder.Invoke(0)));
				BinaryReader reader = new BinaryReader(stream);
				long length = stream.Length;
				dagfdq = new Dictionary<int, string>();
				while (stream.Position < length)
				{
					// The key is (position + 97) XOR 28166; a string starting at byte 0 gets id 97
					// XOR 28166 = 28263. Positions are distinct, so Add never meets a duplicate.
					dagfdq.Add(((int)stream.Position + 97) ^ 28166, reader.ReadString());
				}
			}
			public string Lookup(int id)
			{
				// An id not in the table throws KeyNotFoundException.
				return dagfdq[id];
			}
		}
	}
}
