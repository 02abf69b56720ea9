/*
 * Supplies numeric constants and rebuilds typed arrays from a compact binary format. The Store
 * singleton is built on first access by reading an embedded resource through cxfjta.tddwrn and
 * loading four sections in fixed order: Int32, Int64, Single, then Double, each a masked count
 * followed by its values. The getters index straight into those arrays. ReadArray decodes a
 * separate byte buffer with its own header (masked count, type name, element code), and the code
 * chooses how the elements are read.
 */
using System;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
	internal class ConstantTable
	{
		public static int GetInt32(int index)
		{
			return ConstantTable.Store.Instance.int32Values[index];
		}
		public static long GetInt64(int index)
		{
			return ConstantTable.Store.Instance.int64Values[index];
		}
		public static float GetSingle(int index)
		{
			return ConstantTable.Store.Instance.singleValues[index];
		}
		public static double GetDouble(int index)
		{
			return ConstantTable.Store.Instance.doubleValues[index];
		}
		public static Array ReadArray(byte[] data)
		{
			// The using disposes the stream returned by cxfjta.tddwrn once the array has been
			// read.
			using (Stream stream = cxfjta.tddwrn(new MemoryStream(data)))
			{
				return ConstantTable.Store.ReadArray(stream);
			}
		}
		public static string DecodeResourceName()
		{
			char[] array = "2:\t\u0012\u0005".ToCharArray();
			int num = array.Length;
			while ((num = num - 1) >= 0)
			{
				array[num] = (char)(array[num] ^ 93);
			}
			return new string(array);
		}
		private delegate string ResourceNameProvider();
		private sealed class Store
		{
			private static readonly ConstantTable.ResourceNameProvider resourceName;
			public static readonly ConstantTable.Store Instance;
			internal int[] int32Values;
			internal long[] int64Values;
			internal float[] singleValues;
			internal double[] doubleValues;
			/// <summary>
			/// resourceName is set before Instance because the instance constructor calls it to
			/// open the resource.
			/// </summary>
			static Store()
			{
				resourceName = new ConstantTable.ResourceNameProvider(DecodeResourceName);
				Instance = new ConstantTable.Store();
			}
			private Store()
			{
				Stream stream = cxfjta.tddwrn(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName.Invoke()));
				this.Load(stream);
			}
			private void Load(Stream stream)
			{
				BinaryReader reader = new BinaryReader(stream);
				// Each count is stored XORed with a section-specific constant; a count of zero or
				// less leaves that array null, so a getter for that type then throws
				// NullReferenceException.
				int count = reader.ReadInt32() ^ 425648583;
				if (count > 0)
				{
					this.int32Values = new int[count];
					// Filling runs from the last index down to zero, so the stream holds values in
					// reverse index order.
					while ((count = count - 1) >= 0)
					{
						this.int32Values[count] = reader.ReadInt32() ^ 606715210;
					}
				}
				count = reader.ReadInt32() ^ 1839228854;
				if (count > 0)
				{
					this.int64Values = new long[count];
					while ((count = count - 1) >= 0)
					{
						// The mask is an int widened to long, so only the lower 32 bits of each
						// Int64 are flipped.
						this.int64Values[count] = reader.ReadInt64() ^ 762296997;
					}
				}
				count = reader.ReadInt32() ^ 1152191585;
				if (count > 0)
				{
					this.singleValues = new float[count];
					while ((count = count - 1) >= 0)
					{
						// Single and Double values are read raw, with no mask.
						this.singleValues[count] = reader.ReadSingle();
					}
				}
				count = reader.ReadInt32() ^ 1530245571;
				if (count > 0)
				{
					this.doubleValues = new double[count];
					while ((count = count - 1) >= 0)
					{
						this.doubleValues[count] = reader.ReadDouble();
					}
				}
			}
			internal static Array ReadArray(Stream stream)
			{
				BinaryReader reader = new BinaryReader(stream);
				// Header order matters: masked count, then element type name, then a one-byte
				// element code.
				int count = reader.ReadInt32() ^ 37683852;
				string typeName = reader.ReadString();
				byte elementType = reader.ReadByte();
				// Codes 1 and 2 read bytes and chars in bulk and ignore the type name; other codes
				// create an array of the named type, and Type.GetType with true throws if that
				// type can't be found.
				if (elementType == 1)
				{
					byte[] bytes = new byte[count];
					reader.Read(bytes, 0, count);
					return bytes;
				}
				if (elementType == 2)
				{
					return reader.ReadChars(count);
				}
				Array array = Array.CreateInstance(Type.GetType(typeName, true), count);
				FillArray(elementType, array, count, reader);
				return array;
			}
			/// <summary>
			/// Each value is boxed and stored with Array.SetValue, so the code must match the
			/// array's element type or SetValue throws. An unknown code throws
			/// InvalidOperationException on the first element, but with a count of 0 nothing is
			/// read and no code is checked.
			/// </summary>
			private static void FillArray(byte elementType, Array array, int count, BinaryReader reader)
			{
				for (int i = 0; i < count; i++)
				{
					object value = null;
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
