/*
 * Supplies three kinds of values to the rest of the code: numeric constants by index, strings
 * decoded with a per-call key, and a check of the loaded module image. ConstantTable and
 * StringDecoder each build one nested instance in a static constructor on first use, and that
 * instance reads an embedded manifest resource whose name comes from a small XOR routine. The
 * constant resource goes through StreamDecoder before it is parsed. Tamperer.TamperProtect hashes
 * selected PE sections and ends the process through TamperFound when the hash does not match.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

	/// <summary>
	/// Provides numeric constants read from an embedded resource.
	/// </summary>
	internal class ConstantTable
	{
		/// <summary>
		/// Indexes into the int32 table that Holder loads once. An index past the end throws, and
		/// so does any read from a table whose stored count was zero or less, because that array is
		/// never allocated.
		/// </summary>
		public static int GetInt32(int index)
		{
			return Holder.Instance.int32Values[index];
		}

		public static long GetInt64(int index)
		{
			return Holder.Instance.int64Values[index];
		}

		public static float GetSingle(int index)
		{
			return Holder.Instance.singleValues[index];
		}

		public static double GetDouble(int index)
		{
			return Holder.Instance.doubleValues[index];
		}

		/// <summary>
		/// Goes through Holder, so the first call here also runs Holder's static constructor and
		/// loads the constant tables.
		/// </summary>
		public static Array DeserializeArray(byte[] data)
		{
			return Holder.DeserializeArray(data);
		}

		/// <summary>
		/// Gets the name of the embedded resource holding the constants.
		/// </summary>
		public static string GetResourceName()
		{
			// XORs each character with the same constant, working from the last to the first, so
			// the order does not change the result.
			char[] chars = "åóÊé".ToCharArray();
			int i = chars.Length;
			while (--i >= 0)
			{
				chars[i] = (char)(chars[i] ^ 157);
			}
			return new string(chars);
		}

		public ConstantTable()
		{
		}

		private class Holder
		{
			private static readonly ResourceNameProvider ResourceName;
			internal static readonly Holder Instance;
			internal int[] int32Values;
			internal long[] int64Values;
			internal float[] singleValues;
			internal double[] doubleValues;

			/// <summary>
			/// ResourceName has to be set before Instance is built, because the private constructor
			/// calls it to find the resource.
			/// </summary>
			static Holder()
			{
				ResourceName = new ResourceNameProvider(ConstantTable.GetResourceName);
				Instance = new Holder();
			}

			private Holder()
			{
				Stream stream = StreamDecoder.Decode(Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName()));
				this.Load(stream);
			}

			private void Load(Stream stream)
			{
				BinaryReader reader = new BinaryReader(stream);

				// The stream holds four blocks in this order: int32, int64, single and double.
				// Each block is a masked count followed by that many values. Values fill from the
				// last index down, so with a count of 3 the first value read lands at index 2.
				int count = reader.ReadInt32() ^ 1460490076;
				if (count > 0)
				{
					this.int32Values = new int[count];
					while (--count >= 0)
					{
						this.int32Values[count] = reader.ReadInt32() ^ 1391173944;
					}
				}

				count = reader.ReadInt32() ^ 1953575434;
				if (count > 0)
				{
					this.int64Values = new long[count];
					while (--count >= 0)
					{
						// The int mask is widened to long with zero upper bits, so only the low 32
						// bits change. Single and double values are read as stored.
						this.int64Values[count] = reader.ReadInt64() ^ 250998688;
					}
				}

				count = reader.ReadInt32() ^ 962608332;
				if (count > 0)
				{
					this.singleValues = new float[count];
					while (--count >= 0)
					{
						this.singleValues[count] = reader.ReadSingle();
					}
				}

				count = reader.ReadInt32() ^ 849621764;
				if (count > 0)
				{
					this.doubleValues = new double[count];
					while (--count >= 0)
					{
						this.doubleValues[count] = reader.ReadDouble();
					}
				}
			}

			/// <summary>
			/// The binder is set before Deserialize runs, so every type named in the payload is
			/// checked by PrimitiveArrayBinder. The decoded stream is disposed in finally, whether
			/// or not deserialization succeeds.
			/// </summary>
			internal static Array DeserializeArray(byte[] data)
			{
				MemoryStream memory = new MemoryStream(data);
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.Binder = new PrimitiveArrayBinder();
				Stream stream = StreamDecoder.Decode((Stream)memory);
				try
				{
					return (Array)formatter.Deserialize(stream);
				}
				finally
				{
					if (stream != null)
					{
						((IDisposable)stream).Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Restricts deserialization to arrays of primitive values and strings.
		/// </summary>
		private sealed class PrimitiveArrayBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Passing false makes GetType return null for an unknown name instead of throwing,
				// and that case ends at the SerializationException. int[] passes, while object[]
				// or a non-array type throws.
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				if (type != null && type.IsArray)
				{
					Type elementType = type.GetElementType();
					if (elementType.IsPrimitive || elementType == typeof(string) || elementType == typeof(decimal))
						return type;
				}
				throw new SerializationException("Type not allowed: " + typeName);
			}
		}

		private delegate string ResourceNameProvider();
	}
}
namespace IronPdf.Extensions
{
	using System.IO;
	using System.Reflection;

	/// <summary>
	/// Decodes strings using a key read from an embedded resource.
	/// </summary>
	internal sealed class StringDecoder
	{
		public static string Decode(string text, int key)
		{
			return KeyStore.Instance.Decode(text, key);
		}

		/// <summary>
		/// Gets the name of the embedded resource holding the key.
		/// </summary>
		public static string GetResourceName()
		{
			char[] chars = "àÐíâ".ToCharArray();
			int i = chars.Length;
			while (--i >= 0)
			{
				chars[i] = (char)(chars[i] ^ 129);
			}
			return new string(chars);
		}

		public StringDecoder()
		{
		}

		private sealed class KeyStore
		{
			private static readonly ResourceNameProvider ResourceName;
			public static readonly KeyStore Instance;
			private byte[] keyBytes;

			static KeyStore()
			{
				ResourceName = new ResourceNameProvider(StringDecoder.GetResourceName);
				Instance = new KeyStore();
			}

			private KeyStore()
			{
				// keyBytes is allocated only when the resource exists, and Decode indexes it, so
				// decoding depends on that resource.
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName());
				if (stream != null)
				{
					this.keyBytes = new byte[16];
					stream.Read(this.keyBytes, 0, this.keyBytes.Length);
				}
			}

			public string Decode(string text, int key)
			{
				int i = text.Length;
				char[] chars = text.ToCharArray();
				while (--i >= 0)
				{
					// Every character is XORed with one value: the key byte picked by the low four
					// bits of key, ORed with key. For key 17, that is byte 1 ORed with 17. Running
					// Decode twice with the same key returns the input.
					chars[i] = (char)(chars[i] ^ (this.keyBytes[key & 15] | key));
				}
				return new string(chars);
			}
		}

		private delegate string ResourceNameProvider();
	}
}
namespace IronPdf.Extensions
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Verifies that the loaded image of this module has not been altered.
	/// </summary>
	internal class Tamperer
	{
		/// <summary>
		/// Walks the section headers of the module image, hashes the marked
		/// sections and compares the result with the value stored after them.
		/// The process is terminated if they differ.
		/// </summary>
		internal static unsafe void TamperProtect()
		{
			Module module = typeof(Tamperer).Module;
			// GetHINSTANCE returns -1 when the module has no native image handle, and the check is
			// skipped in that case.
			IntPtr instance = Marshal.GetHINSTANCE(module);
			if (instance == new IntPtr(-1))
			{
				return;
			}

			byte* imageBase = (byte*)instance.ToPointer();

			// An image loaded from memory keeps its file layout.
			string fullyQualifiedName = module.FullyQualifiedName;
			bool loadedFromMemory = fullyQualifiedName.Length > 0 && fullyQualifiedName[0] == '<';

			// Offset 60 of the DOS header holds the offset of the PE headers. After the 4-byte
			// signature, the section count is at 6 and the optional header size is at 20. The
			// section headers start 24 bytes in, plus that size.
			byte* ntHeaders = imageBase + *(uint*)(imageBase + 60);
			ushort sectionCount = *(ushort*)(ntHeaders + 6);
			ushort sizeOptionalHeader = *(ushort*)(ntHeaders + 20);
			uint* section = (uint*)(ntHeaders + 24 + sizeOptionalHeader);

			uint state0 = 2123906568u;
			uint state1 = 117974989u;
			uint state2 = 177361499u;
			uint state3 = 1509141779u;
			uint expected = 0u;

			for (int i = 0; i < sectionCount; i++)
			{
				// Each 40-byte section header starts with an 8-byte name, read here as two words
				// and multiplied to pick sections. The pointer is then at VirtualSize, and
				// section[1] and section[3] are VirtualAddress and PointerToRawData.
				uint first = *section++;
				uint second = *section++;
				uint nameProduct = unchecked(first * second);

				if (nameProduct == 2381882584u || nameProduct == 1118119882u)
				{
					uint wordCount = *section >> 2;
					uint* data = (uint*)(imageBase + (loadedFromMemory ? section[3] : section[1]));

					// For this section, the first 2 words and the last 59 are left out of the
					// hash. A VirtualSize of 400 gives 100 words, of which 39 are hashed.
					if (nameProduct == 2381882584u)
					{
						data += 2;
						wordCount -= 2u;
						wordCount -= 59u;
					}

					for (uint r = 0u; r < wordCount; r++)
					{
						uint value = *data++;
						// The state words act as a shift register: the new word becomes state3 and
						// state0 drops out. Only state3 is compared at the end.
						uint next = unchecked((state0 ^ value) + (state1 + state2) + state3);
						state0 = state1;
						state1 = state2;
						state2 = state3;
						state3 = next;
					}

					if (nameProduct == 2381882584u)
					{
						// Reads the 59 words that were left out of the hash, and expected keeps
						// the last of them.
						for (uint t = 0u; t < 59u; t++)
						{
							expected = *data++;
						}
					}
				}

				section += 8;
			}

			// If that section is absent, expected stays 0, so the check fails unless state3 is
			// also 0.
			if (expected != state3)
			{
				TamperFound();
			}
		}

		internal static void TamperFound()
		{
			// FailFast ends the process at once, without running finally blocks.
			Environment.FailFast(null);
		}

		public Tamperer()
		{
		}
	}
}
