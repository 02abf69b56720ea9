/*
 * Loads lookup data from embedded manifest resources on first use: a string table keyed by stream
 * position, four arrays of numeric constants, typed arrays rebuilt from byte blobs, and assemblies
 * found by name in a packed resource. Each resource name is built at run time by XOR-ing the
 * characters of a literal with a key. Each store builds its single Instance in a static
 * constructor, so the first getter call reads the whole resource, and a failure there surfaces as
 * a TypeInitializationException. The resolver acts only after Register hooks
 * AppDomain.AssemblyResolve; its index and loaded assemblies are cached in static state guarded by
 * one lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
	internal sealed class EncryptedStringTable
	{
		private delegate string NameDecoder(int key);

		private sealed class StringStore
		{
			private static readonly EncryptedStringTable.NameDecoder resourceNameDecoder;

			public static readonly EncryptedStringTable.StringStore Instance;

			private Dictionary<int, string> strings;

			static StringStore()
			{
				// The decoder must be assigned before Instance is created, because the private
				// constructor calls it; in the other order it would still be null.
				resourceNameDecoder = EncryptedStringTable.DecodeResourceName;
				Instance = new EncryptedStringTable.StringStore();
			}

			private StringStore()
			{
				// Key 0 leaves only the XOR with 129 in DecodeResourceName.
				MemoryStream memoryStream = yqbavf.wbuotc(typeof(EncryptedStringTable.StringStore).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder(0)));
				long length = memoryStream.Length;
				BinaryReader binaryReader = new BinaryReader(memoryStream);
				strings = new Dictionary<int, string>();
				while (memoryStream.Position < length)
				{
					// Each key is the stream position before the string is read, plus 79, XOR
					// 35688; the first string at position 0 gets (0+79)^35688 = 35623. Positions
					// strictly increase, so keys never collide.
					strings.Add(((int)memoryStream.Position + 79) ^ 35688, binaryReader.ReadString());
				}
			}

			public string Get(int offset)
			{
				// An offset that was never stored throws KeyNotFoundException.
				return strings[offset];
			}
		}

		public static string GetString(int offset)
		{
			return StringStore.Instance.Get(offset);
		}

		public static string DecodeResourceName(int key)
		{
			char[] array = "ðãøÐÒ".ToCharArray();
			int num = array.Length;
			while (--num >= 0)
			{
				array[num] = (char)(array[num] ^ 129 ^ key);
			}
			return new string(array);
		}
	}
	internal class EncryptedConstantTable
	{
		private delegate string NameDecoder();

		private sealed class ConstantStore
		{
			private static readonly EncryptedConstantTable.NameDecoder resourceNameDecoder;

			public static readonly EncryptedConstantTable.ConstantStore Instance;

			internal int[] Int32Values;

			internal long[] Int64Values;

			internal float[] SingleValues;

			internal double[] DoubleValues;

			static ConstantStore()
			{
				resourceNameDecoder = EncryptedConstantTable.DecodeResourceName;
				Instance = new EncryptedConstantTable.ConstantStore();
			}

			private ConstantStore()
			{
				MemoryStream stream = yqbavf.wbuotc(typeof(EncryptedConstantTable.ConstantStore).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder()));
				Load(stream);
			}

			private void Load(Stream stream)
			{
				BinaryReader reader = new BinaryReader(stream);
				// Four sections follow in fixed order (Int32, Int64, Single, Double), each a count
				// XOR-ed with its own key and then the values. Arrays fill from the last index
				// down, so the first value in the stream lands at the highest index. A count of
				// zero or less leaves that array null, and its getter then throws.
				int count = reader.ReadInt32() ^ 860333151;
				if (count > 0)
				{
					Int32Values = new int[count];
					while (--count >= 0)
					{
						Int32Values[count] = reader.ReadInt32() ^ 1936258442;
					}
				}
				count = reader.ReadInt32() ^ 405072314;
				if (count > 0)
				{
					Int64Values = new long[count];
					while (--count >= 0)
					{
						// Only integer values are XOR-ed; singles and doubles are read as stored.
						Int64Values[count] = reader.ReadInt64() ^ 1211172026L;
					}
				}
				count = reader.ReadInt32() ^ 915819477;
				if (count > 0)
				{
					SingleValues = new float[count];
					while (--count >= 0)
					{
						SingleValues[count] = reader.ReadSingle();
					}
				}
				count = reader.ReadInt32() ^ 1855301146;
				if (count > 0)
				{
					DoubleValues = new double[count];
					while (--count >= 0)
					{
						DoubleValues[count] = reader.ReadDouble();
					}
				}
			}

			/// <summary>
			/// Blob layout: element type name, length XOR 103396235, then a kind byte. Type.GetType
			/// throws if the name cannot be resolved, even for kinds 1 and 2, which never use the
			/// type.
			/// </summary>
			internal static Array ReadArray(MemoryStream stream)
			{
				BinaryReader binaryReader = new BinaryReader(stream);
				string typeName = binaryReader.ReadString();
				int length = binaryReader.ReadInt32() ^ 103396235;
				byte kind = binaryReader.ReadByte();
				Type elementType = Type.GetType(typeName, true);
				if (kind == 1)
				{
					byte[] bytes = new byte[length];
					binaryReader.Read(bytes, 0, length);
					return bytes;
				}
				if (kind == 2)
				{
					return binaryReader.ReadChars(length);
				}
				Array array = Array.CreateInstance(elementType, length);
				FillArray(kind, array, length, binaryReader);
				return array;
			}

			/// <summary>
			/// Kinds 3 to 13 each select one BinaryReader method; any other kind throws
			/// InvalidOperationException. SetValue throws if the value read does not fit the
			/// element type created from the type name.
			/// </summary>
			private static void FillArray(byte kind, Array array, int length, BinaryReader reader)
			{
				for (int index = 0; index < length; index++)
				{
					object value;
					switch (kind)
					{
					case 3:
						value = reader.ReadBoolean();
						break;
					case 4:
						value = reader.ReadDouble();
						break;
					case 5:
						value = reader.ReadInt16();
						break;
					case 6:
						value = reader.ReadInt32();
						break;
					case 7:
						value = reader.ReadInt64();
						break;
					case 8:
						value = reader.ReadSByte();
						break;
					case 9:
						value = reader.ReadSingle();
						break;
					case 10:
						value = reader.ReadUInt16();
						break;
					case 11:
						value = reader.ReadUInt32();
						break;
					case 12:
						value = reader.ReadUInt64();
						break;
					case 13:
						value = reader.ReadDecimal();
						break;
					default:
						throw new InvalidOperationException();
					}
					array.SetValue(value, index);
				}
			}
		}

		public static int GetInt32(int index)
		{
			return ConstantStore.Instance.Int32Values[index];
		}

		public static long GetInt64(int index)
		{
			return ConstantStore.Instance.Int64Values[index];
		}

		public static float GetSingle(int index)
		{
			return ConstantStore.Instance.SingleValues[index];
		}

		public static double GetDouble(int index)
		{
			return ConstantStore.Instance.DoubleValues[index];
		}

		public static Array ReadArray(byte[] data)
		{
			// The stream is disposed once the array has been read.
			using (MemoryStream stream = yqbavf.wbuotc(new MemoryStream(data)))
			{
				return ConstantStore.ReadArray(stream);
			}
		}

		public static string DecodeResourceName()
		{
			char[] array = "4!\u001E=\u0014".ToCharArray();
			int num = array.Length;
			while (--num >= 0)
			{
				array[num] = (char)(array[num] ^ 108);
			}
			return new string(array);
		}
	}
	internal class EmbeddedAssemblyResolver
	{
		private class Entry
		{
			public long Offset;

			public object Assembly;

			public Entry(long offset)
			{
				Offset = offset;
			}
		}

		private delegate string NameDecoder(int key);

		/// <summary>
		/// Single lock shared by Register and ResolveAssembly.
		/// </summary>
		private static object syncRoot;

		/// <summary>
		/// Set to 1 once the handler is attached.
		/// </summary>
		private static int registered;

		/// <summary>
		/// Maps assembly names to entries; null until the first resolve that finds the resource.
		/// </summary>
		private static Hashtable entries;

		private static NameDecoder resourceNameDecoder;

		static EmbeddedAssemblyResolver()
		{
			syncRoot = new object();
			resourceNameDecoder = DecodeResourceName;
		}

		/// <summary>
		/// Double-checked: the unlocked test skips the lock once registered, and the test inside
		/// the lock keeps two racing callers from attaching the handler twice.
		/// </summary>
		public static void Register()
		{
			if (registered != 0)
			{
				return;
			}
			try
			{
				Monitor.Enter(syncRoot);
				if (registered == 0)
				{
					AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
					registered = 1;
				}
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
		}

		public static string DecodeResourceName(int key)
		{
			char[] array = "\u0098±¤·".ToCharArray();
			int num = array.Length;
			while (--num >= 0)
			{
				array[num] = (char)(array[num] ^ 140 ^ key);
			}
			return new string(array);
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			return ResolveAssembly(args.Name);
		}

		/// <summary>
		/// Returns null, letting other resolution continue, when the resource is missing, no entry
		/// matches, or any step throws, since all exceptions are swallowed. The whole lookup runs
		/// under the lock, so the index loads once and each assembly is loaded at most once.
		/// </summary>
		private static Assembly ResolveAssembly(string name)
		{
			byte[] buffer = null;
			Monitor.Enter(syncRoot);
			try
			{
				Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceNameDecoder(124));
				if (stream != null)
				{
					if (entries == null)
					{
						LoadIndex(stream);
					}
					if (TryFindEntry(name, out var entry))
					{
						if (entry.Assembly == null)
						{
							// Each entry's data is a length XOR 1836978125 followed by that many
							// bytes, which pass through yqbavf.wbuotc before Assembly.Load.
							stream.Seek(entry.Offset, SeekOrigin.Begin);
							BinaryReader binaryReader = new BinaryReader(stream);
							buffer = new byte[binaryReader.ReadInt32() ^ 1836978125];
							binaryReader.Read(buffer, 0, buffer.Length);
							buffer = yqbavf.wbuotc(new MemoryStream(buffer)).ToArray();
							entry.Assembly = Assembly.Load(buffer);
						}
						return (Assembly)entry.Assembly;
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(syncRoot);
			}
			return null;
		}

		private static bool TryFindEntry(string name, out Entry entry)
		{
			entry = null;
			if (entries.ContainsKey(name))
			{
				entry = (Entry)entries[name];
				return true;
			}
			string[] array = new AssemblyName(name).FullName.Split(new char[1] { ',' });
			IEnumerator enumerator = entries.Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string text = (string)enumerator.Current;
					if (string.Equals(text.Split(new char[1] { ',' })[0], array[0], StringComparison.OrdinalIgnoreCase))
					{
						entry = (Entry)entries[text];
						return true;
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return false;
		}

		/// <summary>
		/// The header is an Int64 XOR 2012958331 giving the index position. The index holds a
		/// count, then per assembly a name whose characters are each XOR-ed with 3899 and an Int64
		/// data offset. Duplicate names overwrite earlier ones.
		/// </summary>
		private static void LoadIndex(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			long indexOffset = binaryReader.ReadInt64() ^ 2012958331L;
			stream.Seek(indexOffset, SeekOrigin.Begin);
			int count = binaryReader.ReadInt32();
			entries = new Hashtable();
			for (int i = 0; i < count; i++)
			{
				string text = binaryReader.ReadString();
				char[] array = new char[text.Length];
				for (int j = 0; j < array.Length; j++)
				{
					array[j] = (char)(text[j] ^ 3899);
				}
				long offset = binaryReader.ReadInt64();
				entries[new string(array)] = new Entry(offset);
			}
		}
	}
}
