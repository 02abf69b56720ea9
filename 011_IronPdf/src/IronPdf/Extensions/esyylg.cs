/*
 * Serves typed constants by index from a table read once from an embedded resource: separate
 * arrays of ints, longs, floats and doubles. vnctqp decodes a single typed array from
 * caller-supplied bytes. Both paths first pass the data through esyyln.vnctsg, and their counts
 * are XORed with fixed masks.
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class esyylg
	{
		public static int vnctql(int index)
		{
			// Throws IndexOutOfRangeException for a bad index, or NullReferenceException if the
			// resource held no ints, because the array is then never created.
			return esyylg.ConstantTable.Instance.ints[index];
		}

		public static long vnctqm(int index)
		{
			return esyylg.ConstantTable.Instance.longs[index];
		}

		public static float vnctqn(int index)
		{
			return esyylg.ConstantTable.Instance.floats[index];
		}

		public static double vnctqo(int index)
		{
			return esyylg.ConstantTable.Instance.doubles[index];
		}

		public static Array vnctqp(byte[] data)
		{
			// The stream returned by esyyln.vnctsg is disposed when the array has been read.
			using (MemoryStream memoryStream = esyyln.vnctsg(new MemoryStream(data)))
			{
				return esyylg.ConstantTable.ReadArray(memoryStream);
			}
		}

		public static string vnctqq()
		{
			char[] array = "ýùèÛ".ToCharArray();
			int num = array.Length;
			while (--num >= 0)
			{
				array[num] = (char)((ushort)array[num] ^ 154);
			}
			return new string(array);
		}

		private sealed class ConstantTable
		{
			private ConstantTable()
			{
				MemoryStream memoryStream = esyyln.vnctsg(IntrospectionExtensions.GetTypeInfo(typeof(esyylg.ConstantTable)).Assembly.GetManifestResourceStream(esyylg.ConstantTable.resourceName()));
				this.Load(memoryStream);
			}

			internal static Array ReadArray(MemoryStream stream)
			{
				BinaryReader binaryReader = new BinaryReader(stream);
				string typeName = binaryReader.ReadString();
				// The layout is a type name, a masked element count and a kind byte, followed by
				// the elements.
				int count = binaryReader.ReadInt32() ^ 1026839067;
				byte kind = binaryReader.ReadByte();
				// Passing true makes an unresolvable type name throw, even for kinds 1 and 2,
				// which do not use the resolved type.
				Type type = Type.GetType(typeName, true);
				if (kind == 1)
				{
					byte[] bytes = new byte[count];
					binaryReader.Read(bytes, 0, count);
					return bytes;
				}
				if (kind == 2)
				{
					return binaryReader.ReadChars(count);
				}
				// Kinds other than 1 (bytes) and 2 (chars) are read one element at a time into an
				// array of the named type.
				Array array = Array.CreateInstance(type, count);
				esyylg.ConstantTable.ReadElements(kind, array, count, binaryReader);
				return array;
			}

			private static void ReadElements(byte kind, Array array, int count, BinaryReader reader)
			{
				for (int i = 0; i < count; i++)
				{
					object value;
					// Kinds 3 to 13 select the BinaryReader method to use; any other kind throws
					// InvalidOperationException.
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
					array.SetValue(value, i);
				}
			}

			private void Load(Stream stream)
			{
				BinaryReader binaryReader = new BinaryReader(stream);
				// The four sections are read in a fixed order: ints, longs, floats, doubles. Each
				// starts with a masked count and is filled from the highest index downward. For
				// example, a count of 3 stores the values it reads at [2], then [1], then [0].
				int count = binaryReader.ReadInt32() ^ 568430491;
				if (count > 0)
				{
					this.ints = new int[count];
					while (--count >= 0)
					{
						this.ints[count] = binaryReader.ReadInt32() ^ 2084722934;
					}
				}
				// Each section's count uses its own XOR mask. Long values are masked too, but
				// float and double values are stored unmasked.
				count = binaryReader.ReadInt32() ^ 2069357842;
				if (count > 0)
				{
					this.longs = new long[count];
					while (--count >= 0)
					{
						this.longs[count] = binaryReader.ReadInt64() ^ 95206718L;
					}
				}
				count = binaryReader.ReadInt32() ^ 616407017;
				if (count > 0)
				{
					this.floats = new float[count];
					while (--count >= 0)
					{
						this.floats[count] = binaryReader.ReadSingle();
					}
				}
				count = binaryReader.ReadInt32() ^ 673196161;
				if (count > 0)
				{
					this.doubles = new double[count];
					while (--count >= 0)
					{
						this.doubles[count] = binaryReader.ReadDouble();
					}
				}
			}

			/// <summary>
			/// Declared before Instance so that it is already set when the constructor runs during
			/// static initialization.
			/// </summary>
			private static readonly esyylg.ResourceNameDecoder resourceName = new esyylg.ResourceNameDecoder(esyylg.vnctqq);

			public static readonly esyylg.ConstantTable Instance = new esyylg.ConstantTable();

			/// <summary>
			/// Stays null when the stored count is zero or negative, and likewise for the other
			/// arrays.
			/// </summary>
			internal int[] ints;

			internal long[] longs;

			internal float[] floats;

			internal double[] doubles;
		}

		private delegate string ResourceNameDecoder();
	}
}
