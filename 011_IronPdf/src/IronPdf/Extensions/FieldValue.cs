/*
 * Wraps one boxed value and converts it on request into a scalar, a string or an array of a chosen
 * element type. The scalar methods use Convert, except that signed and unsigned integers of the
 * same width are cast directly, so their bits are reinterpreted instead of range-checked. The
 * array methods return the stored array itself when its type already matches. Otherwise they
 * rebuild it element by element from another numeric array, or decode a raw byte array with
 * BitConverter in machine byte order. For a null value or an unhandled type, the array methods
 * return null instead of throwing.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Because this is a struct, each copy holds its own reference, so calling SetValue on a copy
	/// leaves the original unchanged.
	/// </summary>
	internal struct FieldValue
	{
		private object value;

		internal FieldValue(object value)
		{
			this.value = value;
		}

		internal void SetValue(object value)
		{
			this.value = value;
		}

		public object Value
		{
			get { return this.value; }
		}

		/// <summary>
		/// Convert.ToByte throws OverflowException for numbers outside 0..255 and rounds fractional
		/// values to the nearest integer.
		/// </summary>
		public byte ToByte()
		{
			return Convert.ToByte(this.value);
		}

		/// <summary>
		/// A boxed value must be unboxed to its exact type before a numeric cast, hence the double
		/// cast. A stored ushort is reinterpreted, so 65535 yields -1 under unchecked arithmetic,
		/// the C# default. Other types go through Convert, which throws when out of range. A null
		/// value throws at GetType.
		/// </summary>
		public short ToInt16()
		{
			var typeCode = Type.GetTypeCode(this.value.GetType());
			
			switch (typeCode)
			{
				case TypeCode.UInt16:
					return (short)(ushort)this.value;
				case TypeCode.Int16:
					return (short)this.value;
				default:
					return Convert.ToInt16(this.value);
			}
		}

		/// <summary>
		/// Mirror of ToInt16: a stored short is reinterpreted, so -1 yields 65535, and a null value
		/// throws at GetType.
		/// </summary>
		[CLSCompliant(false)]
		public ushort ToUInt16()
		{
			var typeCode = Type.GetTypeCode(this.value.GetType());
			
			switch (typeCode)
			{
				case TypeCode.Int16:
					return (ushort)(short)this.value;
				case TypeCode.UInt16: 
					return (ushort)this.value;
				default:
					return Convert.ToUInt16(this.value);
			}
		}
		
		/// <summary>
		/// A stored uint is reinterpreted rather than range-checked, so 4294967295 yields -1. All
		/// other types are range-checked by Convert.
		/// </summary>
		public int ToInt32()
		{
			var typeCode = Type.GetTypeCode(this.value.GetType());
			
			switch (typeCode)
			{
				case TypeCode.Int32:
					return (int)this.value;
				case TypeCode.UInt32: 
					return (int)(uint)this.value;
				default:
					return Convert.ToInt32(this.value);
			}
		}

		/// <summary>
		/// A stored int is reinterpreted, so -1 yields 4294967295. Convert handles every other
		/// type.
		/// </summary>
		[CLSCompliant(false)]
		public uint ToUInt32()
		{
			var typeCode = Type.GetTypeCode(this.value.GetType());
			
			switch (typeCode)
			{
				case TypeCode.Int32:
					return (uint)(int)this.value;
				case TypeCode.UInt32: 
					return (uint)this.value;
				default:
					return Convert.ToUInt32(this.value);
			}
		}

		public float ToSingle()
		{
			return Convert.ToSingle(this.value);
		}

		public double ToDouble()
		{
			return Convert.ToDouble(this.value);
		}

		/// <summary>
		/// Byte arrays are turned into text through seyqww.yoynkx.GetString. Every other value,
		/// null included, goes through Convert.ToString.
		/// </summary>
		public override string ToString()
		{
			if (this.value is byte[])
				return seyqww.yoynkx.GetString(this.value as byte[]);

			return Convert.ToString(this.value);
		}

		public byte[] ToBytes()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			// Buffer.BlockCopy takes its count in bytes, so the result length is the element count
			// times the element size. Bytes come out in machine order, so on a little-endian
			// machine int[] {1} becomes 01 00 00 00.
			if (type.IsArray)
			{
				// The same instance is returned, not a copy, so writes to the result change the
				// stored value.
				if (this.value is byte[])
					return this.value as byte[];
				else if (this.value is short[])
				{
					var arr = this.value as short[];
					var res = new byte[arr.Length * 2];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
				else if (this.value is ushort[])
				{
					var arr = this.value as ushort[];
					var res = new byte[arr.Length * 2];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
				else if (this.value is int[])
				{
					var arr = this.value as int[];
					var res = new byte[arr.Length * 4];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
				else if (this.value is uint[])
				{
					var arr = this.value as uint[];
					var res = new byte[arr.Length * 4];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
				else if (this.value is long[])
				{
					var arr = this.value as long[];
					var res = new byte[arr.Length * 8];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
				else if (this.value is ulong[])
				{
					var arr = this.value as ulong[];
					var res = new byte[arr.Length * 8];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
				else if (this.value is float[])
				{
					var arr = this.value as float[];
					var res = new byte[arr.Length * 4];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
				else if (this.value is double[])
				{
					var arr = this.value as double[];
					var res = new byte[arr.Length * 8];
					Buffer.BlockCopy(arr, 0, res, 0, res.Length);
					return res;
				}
			}
			else if (this.value is string)
				return seyqww.yoynkx.GetBytes(this.value as string);
			else if (this.value is int)
				return BitConverter.GetBytes((int)this.value);

			// Arrays of other element types, and scalars other than string and int, end here.
			return null;
		}

		/// <summary>
		/// Unlike ToBytes, this keeps one byte per element rather than every byte of it. Each
		/// element is cast to byte, keeping its low 8 bits under unchecked arithmetic, so 300
		/// becomes 44 and -1 becomes 255.
		/// </summary>
		public byte[] ToByteValues()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is byte[])
					return this.value as byte[];
				else if (this.value is short[])
				{
					var arr = this.value as short[];
					var res = new byte[arr.Length];
					
					for (var i = 0; i < arr.Length; i++)
						res[i] = (byte)arr[i];

					return res;
				}
				else if (this.value is ushort[])
				{
					var arr = this.value as ushort[];
					var res = new byte[arr.Length];
					
					for (var i = 0; i < arr.Length; i++)
						res[i] = (byte)arr[i];

					return res;
				}
				else if (this.value is int[])
				{
					var arr = this.value as int[];
					var res = new byte[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (byte)arr[i];

					return res;
				}
				else if (this.value is uint[])
				{
					var arr = this.value as uint[];
					var res = new byte[arr.Length];

					var i = 0;
					while (i < arr.Length)
					{
						res[i] = (byte)arr[i];
						i++;
					}

					return res;
				}
			}
			else if (this.value is string)
				return seyqww.yoynkx.GetBytes(this.value as string);

			// Long, ulong and floating-point arrays are not handled and give null.
			return null;
		}

		/// <summary>
		/// Integer arrays are cast element by element to short. Byte arrays are decoded two bytes
		/// per element.
		/// </summary>
		public short[] ToInt16Array()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is short[])
					return this.value as short[];
				else if (this.value is byte[])
				{
					var arr = this.value as byte[];

					// A byte array must hold whole 2-byte elements, so an odd length gives null.
					if (arr.Length % 2 != 0)
						return null;

					var cnt = arr.Length / 2;
					var res = new short[cnt];

					for (var i = 0; i < cnt; i++)
					{
						// Element i is read from byte offset i*2 in machine order. On a
						// little-endian machine, bytes 01 02 give 513.
						var val = BitConverter.ToInt16(arr, i * 2);
						res[i] = val;
					}

					return res;
				}
				else if (this.value is ushort[])
				{
					var arr = this.value as ushort[];
					// Each ushort is reinterpreted, so 65535 becomes -1.
					var res = new short[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (short)arr[i];

					return res;
				}
				else if (this.value is int[])
				{
					var arr = this.value as int[];
					// Only the low 16 bits of each int survive, so 70000 becomes 4464.
					var res = new short[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (short)arr[i];

					return res;
				}
				else if (this.value is uint[])
				{
					var arr = this.value as uint[];
					var res = new short[arr.Length];

					var i = 0;
					while (i < arr.Length)
					{
						res[i] = (short)arr[i];
						i++;
					}

					return res;
				}
			}

			return null;
		}

		[CLSCompliant(false)]
		public ushort[] ToUInt16Array()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is ushort[])
					return this.value as ushort[];
				else if (this.value is byte[])
				{
					var arr = this.value as byte[];

					// An odd byte count cannot form whole 2-byte elements, so the method gives
					// null.
					if (arr.Length % 2 != 0)
						return null;

					var cnt = arr.Length / 2;
					var res = new ushort[cnt];

					for (var i = 0; i < cnt; i++)
					{
						var val = BitConverter.ToUInt16(arr, i * 2);
						res[i] = val;
					}

					return res;
				}
				else if (this.value is short[])
				{
					var arr = this.value as short[];
					var res = new ushort[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (ushort)arr[i];

					return res;
				}
				else if (this.value is int[])
				{
					var arr = this.value as int[];
					var res = new ushort[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (ushort)arr[i];

					return res;
				}
				else if (this.value is uint[])
				{
					var arr = this.value as uint[];
					var res = new ushort[arr.Length];

					var i = 0;
					while (i < arr.Length)
					{
						res[i] = (ushort)arr[i];
						i++;
					}

					return res;
				}
			}

			return null;
		}

		/// <summary>
		/// Only int, byte, short, ushort, uint and ulong arrays are handled, so a long array gives
		/// null.
		/// </summary>
		public int[] ToInt32Array()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is int[])
					return this.value as int[];
				else if (this.value is byte[])
				{
					var arr = this.value as byte[];

					// The byte count must be a multiple of 4. For example, 8 bytes give 2 ints and
					// 6 bytes give null.
					if (arr.Length % 4 != 0)
						return null;

					var cnt = arr.Length / 4;
					var res = new int[cnt];

					for (var i = 0; i < cnt; i++)
					{
						var val = BitConverter.ToInt32(arr, i * 4);
						res[i] = val;
					}

					return res;
				}
				else if (this.value is short[])
				{
					var arr = this.value as short[];
					// Short and ushort values widen to int without loss.
					var res = new int[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = arr[i];

					return res;
				}
				else if (this.value is ushort[])
				{
					var arr = this.value as ushort[];
					var res = new int[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = arr[i];

					return res;
				}
				else if (this.value is uint[])
				{
					var arr = this.value as uint[];
					// Each uint is reinterpreted, so 4294967295 becomes -1.
					var res = new int[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (int)arr[i];

					return res;
				}
				else if (this.value is ulong[])
				{
					var arr = this.value as ulong[];
					// Only the low 32 bits of each ulong are kept.
					var res = new int[arr.Length];

					var i = 0;
					while (i < arr.Length)
					{
						res[i] = (int)arr[i];
						i++;
					}

					return res;
				}
			}

			return null;
		}

		[CLSCompliant(false)]
		public uint[] ToUInt32Array()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is uint[])
					return this.value as uint[];
				else if (this.value is byte[])
				{
					var arr = this.value as byte[];

					if (arr.Length % 4 != 0)
						return null;

					var cnt = arr.Length / 4;
					var res = new uint[cnt];

					for (var i = 0; i < cnt; i++)
					{
						var val = BitConverter.ToUInt32(arr, i * 4);
						res[i] = val;
					}

					return res;
				}
				else if (this.value is short[])
				{
					var arr = this.value as short[];
					// Negative shorts are sign-extended before reinterpretation, so -1 becomes
					// 4294967295.
					var res = new uint[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (uint)arr[i];

					return res;
				}
				else if (this.value is ushort[])
				{
					var arr = this.value as ushort[];
					var res = new uint[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = arr[i];

					return res;
				}
				else if (this.value is int[])
				{
					var arr = this.value as int[];
					var res = new uint[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (uint)arr[i];

					return res;
				}
			}

			return null;
		}

		/// <summary>
		/// Uint, ulong and floating-point arrays are not handled and give null.
		/// </summary>
		public long[] ToInt64Array()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is long[])
					return this.value as long[];
				else if (this.value is byte[])
				{
					var arr = this.value as byte[];

					// Bytes must come in whole 8-byte groups, read in machine order.
					if (arr.Length % 8 != 0)
						return null;

					var cnt = arr.Length / 8;
					var res = new long[cnt];

					for (var i = 0; i < cnt; i++)
					{
						var val = BitConverter.ToInt64(arr, i * 8);
						res[i] = val;
					}

					return res;
				}
				else if (this.value is short[])
				{
					var arr = this.value as short[];
					var res = new long[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = arr[i];

					return res;
				}
				else if (this.value is ushort[])
				{
					var arr = this.value as ushort[];
					var res = new long[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = arr[i];

					return res;
				}
				else if (this.value is int[])
				{
					var arr = this.value as int[];
					var res = new long[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = arr[i];

					return res;
				}
			}

			return null;
		}

		/// <summary>
		/// Double values are narrowed to the nearest float, and magnitudes beyond the float range
		/// become infinity.
		/// </summary>
		public float[] ToSingleArray()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is float[])
					return this.value as float[];
				else if (this.value is double[])
				{
					var arr = this.value as double[];
					var res = new float[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = (float)arr[i];

					return res;
				}
				else if (this.value is byte[])
				{
					var arr = this.value as byte[];

					if (arr.Length % 4 != 0)
						return null;

					// The variable i is the byte offset and advances by 4, while j counts
					// elements. The loop therefore ends when i reaches arr.Length.
					var i = 0;
					var cnt = arr.Length / 4;
					var res = new float[cnt];
					var j = 0;
					
					while (j < cnt)
					{
					var val = BitConverter.ToSingle(arr, i);
						
						res[j] = val;

						i += 4;
						j++;
					}

					return res;
				}
			}

			return null;
		}

		/// <summary>
		/// Float values widen to double exactly.
		/// </summary>
		public double[] ToDoubleArray()
		{
			if (this.value == null)
				return null;

			var type = this.value.GetType();

			if (type.IsArray)
			{
				if (this.value is double[])
					return this.value as double[];
				else if (this.value is float[])
				{
					var arr = this.value as float[];
					var res = new double[arr.Length];

					for (var i = 0; i < arr.Length; i++)
						res[i] = arr[i];

					return res;
				}
				else if (this.value is byte[])
				{
					var arr = this.value as byte[];

					if (arr.Length % 8 != 0)
						return null;

					// Same layout as the float loop, with a stride of 8 bytes per element.
					var i = 0;
					var cnt = arr.Length / 8;
					var res = new double[cnt];
					var j = 0;
					
					while (j < cnt)
					{
					var val = BitConverter.ToDouble(arr, i);
					
						res[j] = val;

						i += 8;
						j++;
					}

					return res;
				}
			}

			return null;
		}
	}
}
