/*
 * Serves numeric constants and typed arrays from data embedded in the assembly. The first call to
 * any Get method builds the nested store once. It opens a manifest resource whose name
 * DecodeResourceName builds, passes the stream through xyqojb.lriuev, and reads four
 * length-prefixed blocks of int, long, float and double values into arrays. The static getters
 * index those arrays directly. ReadArray runs a caller's byte buffer through the same stream
 * wrapper and rebuilds one array from a small header.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal class ConstantTable
	{
		private delegate string ResourceNameDecoder();

		/// <summary>
		/// Indexes straight into the loaded array, so an index past its end throws
		/// IndexOutOfRangeException. A block whose decoded count was zero or negative leaves its
		/// array null.
		/// </summary>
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
			using Stream stream = xyqojb.lriuev(new MemoryStream(data));
			return ConstantStore.ReadArrayData(stream);
		}

		public static string DecodeResourceName()
		{
			char[] array = "\u001b\u001b\u0003\u0017\r".ToCharArray();
			int num = array.Length;
			while ((num = num - 1) >= 0)
			{
				array[num] = (char)(array[num] ^ 0x74u);
			}
			return new string(array);
		}

		public ConstantTable()
		{
		}

		private sealed class ConstantStore
		{
			private static readonly ResourceNameDecoder resourceNameDecoder;

			public static readonly ConstantStore Instance;

			internal int[] Int32Values;

			internal long[] Int64Values;

			internal float[] SingleValues;

			internal double[] DoubleValues;

			static ConstantStore()
			{
				// Assigned before Instance is built because the instance constructor calls this
				// delegate; swapping the two lines would invoke a null delegate. An exception here
				// resurfaces as TypeInitializationException on every later access.
				resourceNameDecoder = DecodeResourceName;
				Instance = new ConstantStore();
			}

			private ConstantStore()
			{
				Stream stream = xyqojb.lriuev(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameDecoder()));
				Load(stream);
			}

			private void Load(Stream stream)
			{
				int num = default(int);
				BinaryReader binaryReader = new BinaryReader(stream);
				// Each block starts with an Int32 count XORed with its own mask. Int and long
				// entries carry a further mask, while float and double entries are stored raw.
				// Arrays fill from the last index down, so a decoded count of 3 writes indices 2,
				// 1, 0 in stream order.
				num = binaryReader.ReadInt32() ^ 0x6B28491F;
				if (num > 0)
				{
					Int32Values = new int[num];
					while ((num = num - 1) >= 0)
					{
						Int32Values[num] = binaryReader.ReadInt32() ^ 0x7404D72A;
					}
				}
				num = binaryReader.ReadInt32() ^ 0x58EFE4B6;
				if (num > 0)
				{
					Int64Values = new long[num];
					while ((num = num - 1) >= 0)
					{
						Int64Values[num] = binaryReader.ReadInt64() ^ 0x63D497E2L;
					}
				}
				num = binaryReader.ReadInt32() ^ 0x4D6AC716;
				if (num > 0)
				{
					SingleValues = new float[num];
					while ((num = num - 1) >= 0)
					{
						SingleValues[num] = binaryReader.ReadSingle();
					}
				}
				num = binaryReader.ReadInt32() ^ 0x10D1F438;
				while (num > 0)
				{
					DoubleValues = new double[num];
					while ((num = num - 1) >= 0)
					{
						DoubleValues[num] = binaryReader.ReadDouble();
					}
				}
			}

			internal static Array ReadArrayData(Stream stream)
			{
				BinaryReader binaryReader = new BinaryReader(stream);
				int num = default(int);
				string typeName = default(string);
				byte b = default(byte);
				Array array = default(Array);
				byte[] array2 = default(byte[]);

				// The header is an XOR-masked element count, a type name and a kind byte. Kinds 1
				// and 2 return byte and char arrays without using the type name, and any other
				// kind makes Type.GetType throw on an unknown name.
				num = binaryReader.ReadInt32() ^ 0x6DBF7C37;
				typeName = binaryReader.ReadString();
				b = binaryReader.ReadByte();
				if (b == 1)
				{
					array2 = new byte[num];
					binaryReader.Read(array2, 0, num);
					return array2;
				}
				if (b == 2)
				{
					return binaryReader.ReadChars(num);
				}

				array = Array.CreateInstance(Type.GetType(typeName, true), num);
				FillArray(b, array, num, binaryReader);
				return array;
			}

			private static void FillArray(byte elementType, Array array, int count, BinaryReader reader)
			{
				object value = default(object);
				for (int i = 0; i < count; i++)
				{
					value = null;
					// Kinds 3 through 13 each pick one BinaryReader primitive and any other kind
					// throws. SetValue also throws when the boxed value does not fit the array's
					// element type.
					switch (elementType)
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
	}
}
