/*
 * Loads four arrays of numeric constants (ints, longs, floats, doubles) from an embedded manifest
 * resource, passing the stream through dapcml.gkonfs first, and serves them by index through
 * static getters. The nested Table is built once by its static constructor when Instance is first
 * touched, so the resource is read on the first getter call and then kept for the process.
 * GetArray works apart from that table, reading one typed array from a caller-supplied byte
 * buffer.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal class ConstantTable
{
	private delegate string ResourceNameProvider();

	private sealed class Table
	{
		private static readonly ResourceNameProvider getResourceName;

		public static readonly Table Instance;

		internal int[] Ints;

		internal long[] Longs;

		internal float[] Floats;

		internal double[] Doubles;

		static Table()
		{
			// getResourceName must be set before Instance is created, because the Table
			// constructor calls it; swapping these two lines would invoke a null delegate.
			getResourceName = ConstantTable.GetResourceName;
			Instance = new Table();
		}

		private Table()
		{
			Stream inStream = dapcml.gkonfs(Assembly.GetExecutingAssembly().GetManifestResourceStream(getResourceName()));
			Load(inStream);
		}

		private void Load(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			// Each section starts with an XOR-masked Int32 count; a count of zero or less leaves
			// that array null, so a later getter on it throws NullReferenceException.
			int num = binaryReader.ReadInt32() ^ 551041414;
			if (num > 0)
			{
				Ints = new int[num];
				// Filling runs from the last index down, so values sit in the stream in reverse
				// index order: with count 3 the first value read lands at index 2.
				while ((num -= 1) >= 0)
				{
					Ints[num] = binaryReader.ReadInt32() ^ 1960742215;
				}
			}
			num = binaryReader.ReadInt32() ^ 420025313;
			if (num > 0)
			{
				Longs = new long[num];
				while ((num -= 1) >= 0)
				{
					Longs[num] = (binaryReader.ReadInt64() ^ 220044499) ^ 1139377204;
				}
			}
			num = binaryReader.ReadInt32() ^ 573638169;
			if (num > 0)
			{
				Floats = new float[num];
				while ((num -= 1) >= 0)
				{
					// Float and double values are stored unmasked; only their counts are XORed.
					Floats[num] = binaryReader.ReadSingle();
				}
			}
			num = binaryReader.ReadInt32() ^ 1623103740;
			while (num > 0)
			{
				Doubles = new double[num];
				while ((num -= 1) >= 0)
				{
					Doubles[num] = binaryReader.ReadDouble();
				}
			}
		}

		internal static Array ReadArray(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			// Layout is a masked element count, a type name, then a one-byte type code. Codes 1
			// and 2 return byte[] and char[] directly without resolving the type name, and other
			// codes build an array of the named type.
			int num = binaryReader.ReadInt32() ^ 727417475;
			string typeName = binaryReader.ReadString();
			byte b = binaryReader.ReadByte();
			if (b == 1)
			{
				byte[] bytes = new byte[num];
				binaryReader.Read(bytes, 0, num);
				return bytes;
			}
			if (b == 2)
			{
				return binaryReader.ReadChars(num);
			}
			// With throwOnError true, Type.GetType throws if the stored name does not resolve.
			Array array = Array.CreateInstance(Type.GetType(typeName, true), num);
			FillArray(b, array, num, binaryReader);
			return array;
		}

		private static void FillArray(byte typeCode, Array array, int count, BinaryReader reader)
		{
			int num = 0;
			while (num < count)
			{
				object value;
				switch (typeCode)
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
					// An unknown code throws here, but with count zero the loop never runs, so an
					// unknown code then yields an empty array.
					throw new InvalidOperationException();
				}
				// SetValue needs the read value to fit the array's element type named in the
				// stream; a mismatch throws.
				array.SetValue(value, num);
				num++;
			}
		}
	}

	/// <summary>
	/// An index outside the loaded array throws IndexOutOfRangeException.
	/// </summary>
	public static int GetInt(int index)
	{
		return Table.Instance.Ints[index];
	}

	public static long GetLong(int index)
	{
		return Table.Instance.Longs[index];
	}

	public static float GetFloat(int index)
	{
		return Table.Instance.Floats[index];
	}

	public static double GetDouble(int index)
	{
		return Table.Instance.Doubles[index];
	}

	/// <summary>
	/// The stream returned by dapcml.gkonfs is disposed once the array is read.
	/// </summary>
	public static Array GetArray(byte[] data)
	{
		using Stream inStream = dapcml.gkonfs(new MemoryStream(data));
		return Table.ReadArray(inStream);
	}

	public static string GetResourceName()
	{
		// The resource name is rebuilt at each call by XORing every character with 0x78.
		char[] array = "9\u00025\u000B\u001E".ToCharArray();
		int num = array.Length;
		while (--num >= 0)
		{
			array[num] = (char)(array[num] ^ 0x78);
		}
		return new string(array);
	}
}
