/*
 * Supplies numeric constants by index, and decodes typed arrays from byte buffers. The nested
 * Table singleton is built the first time any Get method touches Table.Instance. It opens the
 * manifest resource named by GetResourceName, passes the stream through wjqhgg.bodsxo, and reads
 * four count-prefixed sections in a fixed order: ints, longs, floats, then doubles. DecodeArray
 * does not use the loaded table. It runs a caller-supplied buffer through the same wjqhgg.bodsxo
 * step and reads one typed array with Table.ReadArray.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal class ConstantTable
	{
		private delegate string ResourceNameProvider();

		private sealed class Table
		{
			/// <summary>
			/// This field is declared before Instance on purpose. Static initializers run in
			/// textual order, so it is assigned before the Instance initializer runs the
			/// constructor that calls it. With the order swapped it would still be null during
			/// construction.
			/// </summary>
			private static readonly ResourceNameProvider resourceNameProvider = GetResourceName;

			public static readonly Table Instance = new Table();

			internal int[] ints;

			internal long[] longs;

			internal float[] floats;

			internal double[] doubles;

			/// <summary>
			/// An explicit static constructor, even an empty one, removes beforefieldinit. The
			/// resource is then loaded at the first access to a static member of Table, not at some
			/// earlier point the runtime chooses.
			/// </summary>
			static Table()
			{
			}

			private Table()
			{
				Stream stream = wjqhgg.bodsxo(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider()));
				Load(stream);
			}

			private void Load(Stream stream)
			{
				BinaryReader binaryReader = new BinaryReader(stream);
				// Each section count is stored XOR'd with its own key. If the decoded count is
				// zero or negative, the section is skipped and its array stays null. A later
				// GetXxx call on that array then throws NullReferenceException.
				int count = binaryReader.ReadInt32() ^ 813397418;
				if (count > 0)
				{
					ints = new int[count];
					// The array is filled from the last index down to zero, so values are stored
					// in reverse. For example, with a count of 3 the first value read goes to
					// ints[2], then ints[1], then ints[0].
					while (--count >= 0)
					{
						ints[count] = binaryReader.ReadInt32() ^ 0x3E486B85;
					}
				}
				count = binaryReader.ReadInt32() ^ 1720542143;
				if (count > 0)
				{
					longs = new long[count];
					while (--count >= 0)
					{
						longs[count] = binaryReader.ReadInt64() ^ 0x4E9F1CFF;
					}
				}
				count = binaryReader.ReadInt32() ^ 401345335;
				if (count > 0)
				{
					floats = new float[count];
					while (--count >= 0)
					{
						// Unlike ints and longs, floats and doubles are read raw with no XOR mask.
						floats[count] = binaryReader.ReadSingle();
					}
				}
				count = binaryReader.ReadInt32() ^ 232326084;
				if (count > 0)
				{
					doubles = new double[count];
					while (--count >= 0)
					{
						doubles[count] = binaryReader.ReadDouble();
					}
				}
			}

			internal static Array ReadArray(Stream stream)
			{
				BinaryReader binaryReader = new BinaryReader(stream);
				// The layout is: a masked length, an element type name, then a kind byte. Kinds 1
				// and 2 return a byte[] or char[] directly, and the type name is ignored. Every
				// other kind builds an array of the named type through Type.GetType with
				// throwOnError true, so an unresolvable name throws.
				int length = binaryReader.ReadInt32() ^ 0x6AF9AA09;
				string typeName = binaryReader.ReadString();
				byte kind = binaryReader.ReadByte();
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
				Array array = Array.CreateInstance(Type.GetType(typeName, true), length);
				FillArray(kind, array, length, binaryReader);
				return array;
			}

			private static void FillArray(byte kind, Array array, int length, BinaryReader reader)
			{
				// Each element is read with the reader for its kind, boxed, and stored with
				// SetValue. The named element type must therefore accept that boxed value. A kind
				// outside 3 to 13 throws InvalidOperationException on the first element. With a
				// length of zero, nothing is read and no exception is raised.
				for (int i = 0; i < length; i++)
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
					array.SetValue(value, i);
				}
			}
		}

		/// <summary>
		/// The first call to any getter triggers the one-time resource load. An index past the
		/// array's end throws IndexOutOfRangeException.
		/// </summary>
		public static int GetInt32(int index)
		{
			return Table.Instance.ints[index];
		}

		public static long GetInt64(int index)
		{
			return Table.Instance.longs[index];
		}

		public static float GetSingle(int index)
		{
			return Table.Instance.floats[index];
		}

		public static double GetDouble(int index)
		{
			return Table.Instance.doubles[index];
		}

		public static Array DecodeArray(byte[] data)
		{
			// The stream returned by wjqhgg.bodsxo is disposed in the finally block, whether
			// ReadArray returns or throws.
			Stream stream = wjqhgg.bodsxo(new MemoryStream(data));
			try
			{
				return Table.ReadArray(stream);
			}
			finally
			{
				if (stream != null)
				{
					((IDisposable)stream).Dispose();
				}
			}
		}

		public static string GetResourceName()
		{
			// The resource name is produced by XOR-ing each character with 101, walking from the
			// last character to the first.
			char[] array = "\ufdfb\ufdfa\ufdff\ufdfe\ufdfb\ufdfa\ufdff\ufdfe\ufdff\ufdfe\ufdfd\ufdfc\ufdf9\ufdf8\ufdfb\ufdfa".ToCharArray();
			int num = array.Length;
			while ((num = num - 1) >= 0)
			{
				array[num] = (char)(array[num] ^ 101);
			}
			return new string(array);
		}
	}
}
