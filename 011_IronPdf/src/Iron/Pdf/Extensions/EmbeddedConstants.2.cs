/*
 * Provides numbers and arrays read from embedded data. The first call to GetInt32, GetInt64,
 * GetSingle or GetDouble runs ConstantStore's static constructor. It opens the resource named by
 * GetResourceName, passes it through gfagzj.xvpsnr, and has Load fill the int, long, float and
 * double arrays in that fixed order. ReadArray runs a caller's bytes through the same step and
 * rebuilds one typed array from a short header.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal class EmbeddedConstants
	{
		private delegate string ResourceNameSource();

		private sealed class ConstantStore
		{
			private static readonly ResourceNameSource resourceName;

			public static readonly ConstantStore Instance;

			internal int[] ints;

			internal long[] longs;

			internal float[] floats;

			internal double[] doubles;

			static ConstantStore()
			{
				// This must be assigned before Instance is created, because the instance
				// constructor calls resourceName.
				resourceName = GetResourceName;
				Instance = new ConstantStore();
			}

			private ConstantStore()
			{
				MemoryStream stream = gfagzj.xvpsnr(typeof(ConstantStore).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName()));
				Load(stream);
			}

			private void Load(Stream stream)
			{
				BinaryReader reader = new BinaryReader(stream);

				// Each section starts with an Int32 count XORed with that section's own constant.
				// A count of zero or less leaves the array null, so the matching accessor then
				// throws. Values are stored from the last index down: with a count of 3, the first
				// value read goes into [2].
				int count = reader.ReadInt32() ^ 1420111877;
				if (count > 0)
				{
					ints = new int[count];
					while ((count = count - 1) >= 0)
					{
						// Ints and longs are XORed with constants; floats and doubles are read as
						// stored.
						ints[count] = reader.ReadInt32() ^ 1060789584;
					}
				}

				count = reader.ReadInt32() ^ 566397470;
				if (count > 0)
				{
					longs = new long[count];
					while ((count = count - 1) >= 0)
					{
						longs[count] = reader.ReadInt64() ^ 825342691L;
					}
				}

				count = reader.ReadInt32() ^ 1663295065;
				if (count > 0)
				{
					floats = new float[count];
					while ((count = count - 1) >= 0)
					{
						floats[count] = reader.ReadSingle();
					}
				}

				count = reader.ReadInt32() ^ 0x2F87ADF2;
				if (count > 0)
				{
					doubles = new double[count];
					while ((count = count - 1) >= 0)
					{
						doubles[count] = reader.ReadDouble();
					}
				}
			}

			/// <summary>
			/// The header is a type name, a count XORed with a constant and a kind byte.
			/// Type.GetType throws if the name does not resolve, even for kinds 1 and 2, which
			/// ignore the name.
			/// </summary>
			internal static Array ReadArray(MemoryStream stream)
			{
				BinaryReader reader = new BinaryReader(stream);
				string typeName = reader.ReadString();
				int count = reader.ReadInt32() ^ 588307452;
				byte kind = reader.ReadByte();
				Type elementType = Type.GetType(typeName, true);
				// Kinds 1 and 2 return a byte[] or a char[] read in one step.
				if (kind == 1)
				{
					byte[] bytes = new byte[count];
					reader.Read(bytes, 0, count);
					return bytes;
				}
				if (kind == 2)
				{
					return reader.ReadChars(count);
				}
				// Any other kind builds an array of the named element type, and SetValue needs
				// each boxed value to fit that type.
				Array array = Array.CreateInstance(elementType, count);
				ReadElements(kind, array, count, reader);
				return array;
			}

			private static void ReadElements(byte kind, Array array, int count, BinaryReader reader)
			{
				for (int index = 0; index < count; index++)
				{
					object value;
					switch (kind)
					{
					// Kinds 3 to 13 each pick one BinaryReader method; any other kind, 0 included,
					// throws InvalidOperationException.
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
			// An index outside the array throws IndexOutOfRangeException.
			return ConstantStore.Instance.ints[index];
		}

		public static long GetInt64(int index)
		{
			return ConstantStore.Instance.longs[index];
		}

		public static float GetSingle(int index)
		{
			return ConstantStore.Instance.floats[index];
		}

		public static double GetDouble(int index)
		{
			return ConstantStore.Instance.doubles[index];
		}

		public static Array ReadArray(byte[] data)
		{
			// The MemoryStream is disposed once the array has been built.
			using (MemoryStream stream = gfagzj.xvpsnr(new MemoryStream(data)))
			{
				return ConstantStore.ReadArray(stream);
			}
		}

		public static string GetResourceName()
		{
			// Each character is XORed with 147, from the last to the first.
			char[] array = "ÿËÃÛ".ToCharArray();
			int index = array.Length;
			while ((index = index - 1) >= 0)
			{
				array[index] = (char)(array[index] ^ 147);
			}
			return new string(array);
		}
	}
}
