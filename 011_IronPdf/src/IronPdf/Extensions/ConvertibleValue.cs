/*
 * Wraps one untyped value and converts it on request to scalars, strings, raw byte layouts or
 * typed arrays, so code holding a loosely typed value can read it in whatever shape it needs.
 * Scalar conversions mostly defer to System.Convert, with direct casts for same-size signed and
 * unsigned pairs. Array conversions either return the stored array itself, widen or narrow element
 * by element, or reinterpret a byte array in machine byte order through BitConverter. When no
 * branch fits a value, the array methods return null rather than throwing.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Because this is a struct, copies share the referenced object, but SetValue on a copy does
	/// not change what the original holds.
	/// </summary>
	internal struct ConvertibleValue
	{
		private object value;

		internal ConvertibleValue(object value)
		{
			this.value = value;
		}

		internal void SetValue(object value)
		{
			this.value = value;
		}

		public object Value
		{
			get { return value; }
		}

		/// <summary>
		/// Convert.ToByte throws OverflowException outside 0..255 and gives 0 for a null value.
		/// </summary>
		public byte ToByte()
		{
			return Convert.ToByte(value);
		}
		public short ToInt16()
		{
			// The value must not be null here, because GetType on null throws
			// NullReferenceException.
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.Int16:
					return (short)value;
				// A ushort is cast bit for bit rather than range-checked: in the default unchecked
				// context 65535 becomes -1, where Convert.ToInt16 would throw. Any other type goes
				// through Convert, so a string such as "12" is parsed.
				case TypeCode.UInt16:
					return (short)(ushort)value;
				default:
					return Convert.ToInt16(value);
			}
		}

		[CLSCompliant(false)]
		public ushort ToUInt16()
		{
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.UInt16:
					return (ushort)value;
				// Mirror of ToInt16: a short of -1 reinterprets to 65535 instead of throwing.
				case TypeCode.Int16:
					return (ushort)(short)value;
				default:
					return Convert.ToUInt16(value);
			}
		}
		public int ToInt32()
		{
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.Int32:
					return (int)value;
				// A uint of 4294967295 reinterprets to -1. The value must not be null, since
				// GetType is called on it first.
				case TypeCode.UInt32:
					return (int)(uint)value;
				default:
					return Convert.ToInt32(value);
			}
		}
		/// <summary>
		/// These defer wholly to Convert, so a numeric string is parsed and a null value gives 0.
		/// </summary>
		public float ToSingle()
		{
			return Convert.ToSingle(value);
		}
		public double ToDouble()
		{
			return Convert.ToDouble(value);
		}
		public override string ToString()
		{
			// A byte array is decoded through xmuuri.noirea. Anything else, including null, goes
			// to Convert.ToString.
			byte[] bytes = value as byte[];
			if (bytes != null)
				return xmuuri.noirea.GetString(bytes);

			return Convert.ToString(value);
		}
		/// <summary>
		/// Returns the in-memory byte layout of the value, so each element contributes its full
		/// width. On a little-endian machine, int[] { 1 } gives the four bytes 01 00 00 00. A
		/// byte[] is returned as the same instance, not a copy.
		/// </summary>
		public byte[] ToRawBytes()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is byte[])
					return value as byte[];

				if (value is short[])
				{
					short[] array = value as short[];
					byte[] result = new byte[array.Length * 2];
					// BlockCopy counts in bytes, which is why result.Length, not array.Length, is
					// the copy length.
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}

				if (value is ushort[])
				{
					ushort[] array = value as ushort[];
					byte[] result = new byte[array.Length * 2];
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}

				if (value is int[])
				{
					int[] array = value as int[];
					byte[] result = new byte[array.Length * 4];
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}

				if (value is uint[])
				{
					uint[] array = value as uint[];
					byte[] result = new byte[array.Length * 4];
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}

				if (value is long[])
				{
					long[] array = value as long[];
					byte[] result = new byte[array.Length * 8];
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}

				if (value is ulong[])
				{
					ulong[] array = value as ulong[];
					byte[] result = new byte[array.Length * 8];
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}

				if (value is float[])
				{
					float[] array = value as float[];
					byte[] result = new byte[array.Length * 4];
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}

				if (value is double[])
				{
					double[] array = value as double[];
					byte[] result = new byte[array.Length * 8];
					Buffer.BlockCopy(array, 0, result, 0, result.Length);
					return result;
				}
			}
			else
			{
				// Only string and int are handled as scalars. An int gives its four bytes in
				// machine order.
				if (value is string)
					return xmuuri.noirea.GetBytes(value as string);

				if (value is int)
					return BitConverter.GetBytes((int)value);
			}

			// Other types, such as a long scalar or a string array, end here.
			return null;
		}
		/// <summary>
		/// Unlike ToRawBytes, this keeps one byte per element by taking only the low eight bits, so
		/// an int of 300 becomes 44 (300 - 256). A byte[] is returned as the same instance.
		/// </summary>
		public byte[] ToByteArray()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is byte[])
					return value as byte[];

				if (value is short[])
				{
					short[] array = value as short[];
					byte[] result = new byte[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (byte)array[i];
					return result;
				}

				if (value is ushort[])
				{
					ushort[] array = value as ushort[];
					byte[] result = new byte[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (byte)array[i];
					return result;
				}

				if (value is int[])
				{
					int[] array = value as int[];
					byte[] result = new byte[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (byte)array[i];
					return result;
				}

				if (value is uint[])
				{
					uint[] array = value as uint[];
					byte[] result = new byte[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (byte)array[i];
					return result;
				}
			}
			else
			{
				// Strings are encoded exactly as in ToRawBytes.
				if (value is string)
					return xmuuri.noirea.GetBytes(value as string);

			}
			return null;
		}
		/// <summary>
		/// A short[] comes back as the same instance. Other integer arrays are narrowed element by
		/// element, so an int of 70000 becomes 4464 (70000 - 65536), and a ushort of 65535 becomes
		/// -1.
		/// </summary>
		public short[] ToInt16Array()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is short[])
					return value as short[];

				if (value is byte[])
				{
					byte[] array = value as byte[];
					// A byte array must hold whole two-byte elements: three bytes give null rather
					// than a partial result.
					if (array.Length % 2 != 0)
						return null;

					int len = array.Length / 2;
					short[] result = new short[len];
					// i indexes the output and j is the byte offset, advancing by the element
					// size. For bytes {1, 0, 2, 0} on a little-endian machine the result is {1,
					// 2}.
					for (int i = 0, j = 0; i < len; ++i, j += 2)
					{
						short number = BitConverter.ToInt16(array, j);
						result[i] = number;
					}
					return result;
				}
				if (value is ushort[])
				{
					ushort[] array = value as ushort[];
					short[] result = new short[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (short)array[i];
					return result;
				}
				if (value is int[])
				{
					int[] array = value as int[];
					short[] result = new short[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (short)array[i];
					return result;
				}
				if (value is uint[])
				{
					uint[] array = value as uint[];
					short[] result = new short[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (short)array[i];
					return result;
				}
			}
			return null;
		}
		/// <summary>
		/// Same rules as ToInt16Array with the unsigned target, so a short of -1 becomes 65535.
		/// </summary>
		[CLSCompliant(false)]
		public ushort[] ToUInt16Array()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is ushort[])
					return value as ushort[];

				if (value is byte[])
				{
					byte[] array = value as byte[];
					if (array.Length % 2 != 0)
						return null;

					int len = array.Length / 2;
					ushort[] result = new ushort[len];
					for (int i = 0, j = 0; i < len; ++i, j += 2)
					{
						ushort number = BitConverter.ToUInt16(array, j);
						result[i] = number;
					}
					return result;
				}
				if (value is short[])
				{
					short[] array = value as short[];
					ushort[] result = new ushort[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (ushort)array[i];
					return result;
				}
				if (value is int[])
				{
					int[] array = value as int[];
					ushort[] result = new ushort[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (ushort)array[i];
					return result;
				}
				if (value is uint[])
				{
					uint[] array = value as uint[];
					ushort[] result = new ushort[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (ushort)array[i];
					return result;
				}
			}

			return null;
		}
		/// <summary>
		/// uint and ulong elements are cast without range checks: a uint of 3000000000 becomes
		/// -1294967296, and a ulong keeps only its low 32 bits. Byte input needs a length that is a
		/// multiple of four.
		/// </summary>
		public int[] ToInt32Array()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is int[])
					return value as int[];

				if (value is byte[])
				{
					byte[] array = value as byte[];
					if (array.Length % 4 != 0)
						return null;

					int len = array.Length / 4;
					int[] result = new int[len];
					for (int i = 0, j = 0; i < len; ++i, j += 4)
					{
						int number = BitConverter.ToInt32(array, j);
						result[i] = number;
					}
					return result;
				}

				if (value is short[])
				{
					short[] array = value as short[];
					int[] result = new int[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (int)array[i];
					return result;
				}

				if (value is ushort[])
				{
					ushort[] array = value as ushort[];
					int[] result = new int[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (int)array[i];
					return result;
				}

				if (value is uint[])
				{
					uint[] array = value as uint[];
					int[] result = new int[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (int)array[i];
					return result;
				}

				if (value is ulong[])
				{
					ulong[] array = value as ulong[];
					int[] result = new int[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (int)array[i];
					return result;
				}
			}
			return null;
		}
		/// <summary>
		/// short elements are sign-extended before the unsigned reinterpretation, so -1 becomes
		/// 4294967295, while ushort elements widen unchanged.
		/// </summary>
		[CLSCompliant(false)]
		public uint[] ToUInt32Array()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is uint[])
					return value as uint[];

				if (value is byte[])
				{
					byte[] array = value as byte[];
					if (array.Length % 4 != 0)
						return null;

					int len = array.Length / 4;
					uint[] result = new uint[len];
					for (int i = 0, j = 0; i < len; ++i, j += 4)
					{
						uint number = BitConverter.ToUInt32(array, j);
						result[i] = number;
					}
					return result;
				}

				if (value is short[])
				{
					short[] array = value as short[];
					uint[] result = new uint[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (uint)array[i];
					return result;
				}

				if (value is ushort[])
				{
					ushort[] array = value as ushort[];
					uint[] result = new uint[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (uint)array[i];
					return result;
				}

				if (value is int[])
				{
					int[] array = value as int[];
					uint[] result = new uint[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (uint)array[i];
					return result;
				} 
			}
			return null;
		}
		/// <summary>
		/// Only byte, short, ushort and int sources are converted, and those widenings keep every
		/// value exactly. Other array types return null.
		/// </summary>
		public long[] ToInt64Array()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is long[])
					return value as long[];

				if (value is byte[])
				{
					byte[] array = value as byte[];
					// Eight bytes per long, so any length not divisible by eight gives null.
					if (array.Length % 8 != 0)
						return null;

					int len = array.Length / 8;
					long[] result = new long[len];
					for (int i = 0, j = 0; i < len; ++i, j += 8)
					{
						long number = BitConverter.ToInt64(array, j);
						result[i] = number;
					}
					return result;
				}

				if (value is short[])
				{
					short[] array = value as short[];
					long[] result = new long[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (long)array[i];
					return result;
				}

				if (value is ushort[])
				{
					ushort[] array = value as ushort[];
					long[] result = new long[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (long)array[i];
					return result;
				}

				if (value is int[])
				{
					int[] array = value as int[];
					long[] result = new long[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (long)array[i];
					return result;
				}
			}
			return null;
		}
		/// <summary>
		/// Doubles are rounded to the nearest float and may lose precision or overflow to infinity.
		/// A byte array is read four bytes per float in machine byte order.
		/// </summary>
		public float[] ToSingleArray()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is float[])
					return value as float[];

				if (value is double[])
				{
					double[] array = value as double[];
					float[] result = new float[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = (float)array[i];
					return result;
				}

				if (value is byte[])
				{
					byte[] array = value as byte[];
					if (array.Length % 4 != 0)
						return null;

					int i = 0;
					int len = array.Length / 4;
					float[] result = new float[len];
					// i is declared before the loop and only j is declared in it, but the stepping
					// matches the integer readers: element i comes from bytes j through j + 3.
					for (int j = 0; i < len; ++i, j += 4)
					{
						float number = BitConverter.ToSingle(array, j);
						result[i] = number;
					}
					return result;
				}
			}
			return null;
		}
		/// <summary>
		/// Float to double widening is exact. Byte input is read eight bytes per double, and a
		/// length not divisible by eight gives null.
		/// </summary>
		public double[] ToDoubleArray()
		{
			if (value == null)
				return null;

			if (value.GetType().IsArray)
			{
				if (value is double[])
					return value as double[];

				if (value is float[])
				{
					float[] array = value as float[];
					double[] result = new double[array.Length];
					for (int i = 0; i < array.Length; i++)
						result[i] = array[i];
					return result;
				}

				if (value is byte[])
				{
					byte[] array = value as byte[];
					if (array.Length % 8 != 0)
						return null;

					int i = 0;
					int len = array.Length / 8;
					double[] result = new double[len];
					for (int j = 0; i < len; ++i, j += 8)
					{
						double number = BitConverter.ToDouble(array, j);
						result[i] = number;
					}
					return result;
				}
			}
			return null;
		}
	}
}
