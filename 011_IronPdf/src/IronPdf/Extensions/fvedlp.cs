/*
 * Serves int, long, float and double constants by index from four arrays that are filled once from
 * an embedded resource. The static constructor of tnsscu opens the resource named by igfdbx and
 * passes it through fvedlw.igfddn. igfdby then reads four sections in a fixed order, each a masked
 * count followed by its values. igfdbw passes a caller's bytes through the same fvedlw.igfddn step
 * and rebuilds a typed array from the result.
 */
#pragma warning disable
using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class fvedlp
	{
		public static int igfdbs(int bzqj)
		{
			// An index outside the array throws IndexOutOfRangeException, and so does any other
			// lookup of this kind. If a section's count was zero or less, the array is null and
			// the lookup throws NullReferenceException.
			return fvedlp.tnsscu.qrnfsf.qrnfsg[bzqj];
		}

		public static long igfdbt(int bzqk)
		{
			return fvedlp.tnsscu.qrnfsf.qrnfsh[bzqk];
		}

		public static float igfdbu(int bzql)
		{
			return fvedlp.tnsscu.qrnfsf.qrnfsi[bzql];
		}

		public static double igfdbv(int bzqm)
		{
			return fvedlp.tnsscu.qrnfsf.qrnfsj[bzqm];
		}

		public static Array igfdbw(byte[] bzqn)
		{
			// The transformed stream is disposed in the finally block, even when igfdbz throws.
			MemoryStream memoryStream = fvedlw.igfddn(new MemoryStream(bzqn));
			Array result;
			try
			{
				result = fvedlp.tnsscu.igfdbz(memoryStream);
			}
			finally
			{
				IDisposable disposable = memoryStream;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return result;
		}

		public static string igfdbx()
		{
			char[] a = "ÿÏÑ÷û".ToCharArray();
			for (int num = a.Length - 1; num >= 0; num--)
			{
				// XORs each character with one fixed value; the result names the resource that
				// tnsscu opens.
				a[num] ^= '\u009d';
			}
			return new string(a);
		}

		private delegate string tnssct();

		private sealed class tnsscu
		{
			static tnsscu()
			{
				fvedlp.tnsscu.qrnfsc = new fvedlp.tnssct(fvedlp.igfdbx);
				fvedlp.tnsscu.qrnfsf = new fvedlp.tnsscu();
			}

			private tnsscu()
			{
				Stream stream = fvedlw.igfddn(typeof(fvedlp.tnsscu).GetTypeInfo().Assembly.GetManifestResourceStream(fvedlp.tnsscu.qrnfsc.Invoke()));
				this.igfdby(stream);
			}

			private void igfdby(Stream bzqq)
			{
				BinaryReader binaryReader = new BinaryReader(bzqq);
				// Each count is stored XORed with its own constant, and a result of zero or less
				// leaves that section's array null.
				int count = binaryReader.ReadInt32() ^ 78456763;
				if (count > 0)
				{
					this.qrnfsg = new int[count];
					// Fills from the last index down, so with a count of 3 the first stored value
					// goes to index 2 and the last to index 0.
					while ((count -= 1) >= 0)
					{
						this.qrnfsg[count] = binaryReader.ReadInt32() ^ 690752827;
					}
				}
				count = binaryReader.ReadInt32() ^ 356297021;
				if (count > 0)
				{
					this.qrnfsh = new long[count];
					while ((count -= 1) >= 0)
					{
						// Longs are unmasked with a 64-bit XOR, while the floats and doubles below
						// are read with no mask.
						this.qrnfsh[count] = binaryReader.ReadInt64() ^ 479475559L;
					}
				}
				count = binaryReader.ReadInt32() ^ 666863723;
				if (count > 0)
				{
					this.qrnfsi = new float[count];
					while ((count -= 1) >= 0)
					{
						this.qrnfsi[count] = binaryReader.ReadSingle();
					}
				}
				count = binaryReader.ReadInt32() ^ 307061184;
				if (count > 0)
				{
					this.qrnfsj = new double[count];
					while ((count -= 1) >= 0)
					{
						this.qrnfsj[count] = binaryReader.ReadDouble();
					}
				}
			}

			internal static Array igfdbz(MemoryStream bzqr)
			{
				BinaryReader binaryReader = new BinaryReader(bzqr);
				string typeName = binaryReader.ReadString();
				// Layout: a type name, a length XORed with a fixed mask, a kind byte, and then the
				// elements.
				int length = binaryReader.ReadInt32() ^ 1965764863;
				byte kind = binaryReader.ReadByte();
				// The type name is resolved before the kind is checked, so an unknown name throws
				// even for the byte and char kinds, which do not use elementType.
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
				// Kinds other than 1 and 2 create an array of the named type and fill it element
				// by element. A boxed value that does not fit that type makes SetValue throw.
				Array array = Array.CreateInstance(elementType, length);
				fvedlp.tnsscu.igfdca(kind, array, length, binaryReader);
				return array;
			}

			private static void igfdca(byte bzqs, Array bzqt, int bzqu, BinaryReader bzqv)
			{
				for (int index = 0; index < bzqu; index++)
				{
					object value;
					switch (bzqs)
					{
					case 3:
						value = bzqv.ReadBoolean();
						break;
					case 4:
						value = bzqv.ReadDouble();
						break;
					case 5:
						value = bzqv.ReadInt16();
						break;
					case 6:
						value = bzqv.ReadInt32();
						break;
					case 7:
						value = bzqv.ReadInt64();
						break;
					case 8:
						value = bzqv.ReadSByte();
						break;
					case 9:
						value = bzqv.ReadSingle();
						break;
					case 10:
						value = bzqv.ReadUInt16();
						break;
					case 11:
						value = bzqv.ReadUInt32();
						break;
					case 12:
						value = bzqv.ReadUInt64();
						break;
					case 13:
						value = bzqv.ReadDecimal();
						break;
					default:
						// A kind outside 3–13 throws on the first element; with a length of 0 the
						// loop never runs and no exception occurs.
						throw new InvalidOperationException();
					}
					bzqt.SetValue(value, index);
				}
			}

			private static readonly fvedlp.tnssct qrnfsc;

			public static readonly fvedlp.tnsscu qrnfsf;

			/// <summary>
			/// Null when the count for this section was zero or less.
			/// </summary>
			internal int[] qrnfsg;

			internal long[] qrnfsh;

			internal float[] qrnfsi;

			internal double[] qrnfsj;
		}
	}
}
