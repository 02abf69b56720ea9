/*
 * Loads fixed tables of int, long, float and double values once from an embedded assembly resource
 * and serves them by index through the static Get methods. The resource is found by a name that
 * DecodeResourceName builds at runtime, and its stream is passed through jydeln.bhpplx before
 * being parsed. LoadArray uses the same transform on a caller-supplied byte blob and rebuilds one
 * typed array from it.
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal class ConstantTable
	{
		private delegate string ResourceNameProvider();

		private sealed class Pool
		{
			/// <summary>
			/// Static initializers run in textual order, so this delegate must stay above Instance;
			/// the constructor calls it while Instance is being created.
			/// </summary>
			private static readonly ResourceNameProvider resourceNameProvider = DecodeResourceName;

			/// <summary>
			/// Created on first use of Pool, so the resource is read at most once and shared by
			/// every Get call.
			/// </summary>
			public static readonly Pool Instance = new Pool();

			internal int[] ints;

			internal long[] longs;

			internal float[] singles;

			internal double[] doubles;

			private Pool()
			{
				MemoryStream input = jydeln.bhpplx(typeof(Pool).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameProvider()));
				Load(input);
			}

			private void Load(Stream input)
			{
				BinaryReader binaryReader = new BinaryReader(input);
				// Each section starts with a count masked by its own XOR constant; a count of zero
				// or less leaves that array null, and a later Get on it throws
				// NullReferenceException.
				int num = binaryReader.ReadInt32() ^ 750184567;
				if (num > 0)
				{
					ints = new int[num];
					// Fills from the last index down, so stream order is reversed: with a count of
					// 3, the reads land in indices 2, 1, 0.
					while (--num >= 0)
					{
						ints[num] = (binaryReader.ReadInt32() ^ 948682125);
					}
				}
				num = (binaryReader.ReadInt32() ^ 799807584);
				if (num > 0)
				{
					longs = new long[num];
					while (--num >= 0)
					{
						longs[num] = (binaryReader.ReadInt64() ^ 452169465);
					}
				}
				num = (binaryReader.ReadInt32() ^ 1375466116);
				if (num > 0)
				{
					singles = new float[num];
					while (--num >= 0)
					{
						// Floats and doubles are stored without a mask, unlike the int and long
						// sections.
						singles[num] = binaryReader.ReadSingle();
					}
				}
				num = (binaryReader.ReadInt32() ^ 799230638);
				if (num <= 0)
				{
					return;
				}
				doubles = new double[num];
				while (--num >= 0)
				{
					doubles[num] = binaryReader.ReadDouble();
				}
			}

			internal static Array ReadArray(MemoryStream input)
			{
				BinaryReader binaryReader = new BinaryReader(input);
				string typeName = binaryReader.ReadString();
				// The layout is a type name, then a masked length, then a kind byte that picks the
				// element reader.
				int length = binaryReader.ReadInt32() ^ 31622154;
				byte kind = binaryReader.ReadByte();
				// The type is resolved before the kind is checked, so an unresolvable name throws
				// even for byte and char arrays.
				Type type = Type.GetType(typeName, true);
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
				// Kinds other than 1 and 2 build an array of the named type; each boxed value must
				// match that element type or SetValue throws.
				Array array = Array.CreateInstance(type, length);
				FillArray(kind, array, length, binaryReader);
				return array;
			}

			private static void FillArray(byte type, Array arr, int nbElements, BinaryReader reader)
			{
				for (int i = 0; i < nbElements; i++)
				{
					object value = null;
					switch (type)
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
						// A kind byte outside 3–13 aborts the whole read.
						throw new InvalidOperationException();
					}
					arr.SetValue(value, i);
				}
			}
		}

		public static int GetInt32(int index)
		{
			return Pool.Instance.ints[index];
		}

		public static long GetInt64(int index)
		{
			return Pool.Instance.longs[index];
		}

		public static float GetSingle(int index)
		{
			return Pool.Instance.singles[index];
		}

		public static double GetDouble(int index)
		{
			return Pool.Instance.doubles[index];
		}

		public static Array LoadArray(byte[] data)
		{
			// The stream is disposed in the finally block whether ReadArray returns or throws.
			MemoryStream memoryStream = jydeln.bhpplx(new MemoryStream(data));
			try
			{
				return Pool.ReadArray(memoryStream);
			}
			finally
			{
				if (memoryStream != null)
				{
					((IDisposable)memoryStream).Dispose();
				}
			}
		}

		public static string DecodeResourceName()
		{
			char[] obj = "\u0019\u0014';".ToCharArray();
			int num = obj.Length;
			// XORs each character with one fixed constant, back to front, to rebuild the resource
			// name.
			while (--num >= 0)
			{
				obj[num] = (char)(obj[num] ^ 0x5D);
			}
			return new string(obj);
		}
	}
}
