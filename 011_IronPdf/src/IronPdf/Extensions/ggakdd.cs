/*
 * Returns numeric constants by index from four arrays: ints, longs, floats and doubles. The arrays
 * are loaded once from an embedded resource, whose name aibjvo() builds, when any accessor first
 * touches ConstantTable. Separately, aibjvo(byte[]) reads one typed array from a given block of
 * bytes. Both paths pass their stream through ggakdk.sdscro before reading it.
 */
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions;

internal class ggakdd
{
	private delegate string NameDecoder();

	private sealed class ConstantTable
	{
		private static readonly NameDecoder resourceNameDecoder;

		public static readonly ConstantTable Instance;

		internal int[] ints;

		internal long[] longs;

		internal float[] floats;

		internal double[] doubles;

		static ConstantTable()
		{
			resourceNameDecoder = aibjvo;
			Instance = new ConstantTable();
		}

		private ConstantTable()
		{
			MemoryStream stream = ggakdk.sdscro(typeof(ConstantTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceNameDecoder()));
			Load(stream);
		}

		private void Load(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			// Each section starts with a count XORed with its own mask; a count of zero or less
			// leaves that array null, so any later index into it throws NullReferenceException.
			int count = binaryReader.ReadInt32() ^ 174176416;
			if (count > 0)
			{
				ints = new int[count];
				// Fills the array from the end: with a count of 3, the values go into ints[2],
				// then ints[1], then ints[0].
				while (--count >= 0)
				{
					ints[count] = binaryReader.ReadInt32() ^ 2065990437;
				}
			}
			count = binaryReader.ReadInt32() ^ 1163493767;
			if (count > 0)
			{
				longs = new long[count];
				while (--count >= 0)
				{
					// The mask is an int widened to long, and it is positive, so only the low 32
					// bits of each value change.
					longs[count] = binaryReader.ReadInt64() ^ 548413581;
				}
			}
			count = binaryReader.ReadInt32() ^ 1971021899;
			if (count > 0)
			{
				floats = new float[count];
				while (--count >= 0)
				{
					// Floats and doubles are stored without a mask.
					floats[count] = binaryReader.ReadSingle();
				}
			}
			count = binaryReader.ReadInt32() ^ 950907284;
			if (count > 0)
			{
				doubles = new double[count];
				while (--count >= 0)
				{
					doubles[count] = binaryReader.ReadDouble();
				}
			}
		}

		internal static Array ReadArray(MemoryStream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			string typeName = binaryReader.ReadString();
			int length = binaryReader.ReadInt32() ^ 548597921;
			byte kind = binaryReader.ReadByte();
			// Passing true makes GetType throw when the type name cannot be found, even for kinds
			// 1 and 2, which never use the type.
			Type type = Type.GetType(typeName, true);
			// Kind 1 returns raw bytes and kind 2 returns chars; every other kind goes through
			// ReadValues into an array of the named element type.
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
			Array array = Array.CreateInstance(type, length);
			ReadValues(kind, array, length, binaryReader);
			return array;
		}

		private static void ReadValues(byte kind, Array array, int length, BinaryReader reader)
		{
			for (int i = 0; i < length; i++)
			{
				object value = null;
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
				// Any kind outside 3 to 13 stops the read with InvalidOperationException.
				default:
					throw new InvalidOperationException();
				}
				// SetValue throws if the boxed value does not fit the element type named in the
				// stream.
				array.SetValue(value, i);
			}
		}
	}

	public static int aibjvo(int index)
	{
		return ConstantTable.Instance.ints[index];
	}

	public static long ayep(int index)
	{
		return ConstantTable.Instance.longs[index];
	}

	public static float ayeq(int index)
	{
		return ConstantTable.Instance.floats[index];
	}

	public static double ayer(int index)
	{
		return ConstantTable.Instance.doubles[index];
	}

	public static Array aibjvo(byte[] data)
	{
		MemoryStream memoryStream = ggakdk.sdscro(new MemoryStream(data));
		// The finally block disposes the wrapped stream even when ReadArray throws.
		try
		{
			return ConstantTable.ReadArray(memoryStream);
		}
		finally
		{
			if (memoryStream != null)
			{
				((IDisposable)memoryStream).Dispose();
			}
		}
	}

	public static string aibjvo()
	{
		char[] c = "ËôÊÝÈ".ToCharArray();
		char[] array = c;
		for (int i = array.Length - 1; i >= 0; i--)
		{
			// Each character is XORed with 0x85 to build the resource name.
			array[i] = (char)(array[i] ^ 0x85);
		}
		return new string(array);
	}
}
