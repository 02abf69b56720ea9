/*
 * Defines two wrappers around a single uint, a holder for four lmbuuy margin sides and a wrapper
 * around a block cipher object. PdfUnsignedInteger hands itself to a lmbulr through ystdlg and
 * also answers IConvertible requests. Its explicit interface members forward to public conversion
 * methods, most of which go through Convert. PdfUnsignedIntegerObject instead sends the lmbulr
 * three calls around its raw number. PdfBlockCipher sets up its cipher once in the constructor
 * from direction, key and IV, then returns output byte arrays from Process and Finish.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("({Value})")]
	internal sealed class PdfUnsignedInteger : lmbuka, lmbuhl, IConvertible
	{
		/// <summary>
		/// Only the constructor sets this, so the parameterless constructor leaves it at 0.
		/// </summary>
		private readonly uint number;

		public PdfUnsignedInteger()
		{
		}

		public PdfUnsignedInteger(uint value)
		{
			number = value;
		}

		/// <summary>
		/// Passes this wrapper itself, not the bare number, to ulbqou.
		/// </summary>
		internal override void ystdlg(lmbulr visitor)
		{
			visitor.ulbqou(this);
		}

		/// <summary>
		/// Formats with the invariant culture so the text is the same under every current culture.
		/// </summary>
		public override string ToString()
		{
			return ((IConvertible)number).ToString((IFormatProvider)CultureInfo.InvariantCulture);
		}

		public uint Value
		{
			get
			{
				return number;
			}
		}

		uint IConvertible.ToUInt32(IFormatProvider provider)
		{
			return ToUInt32(provider);
		}

		ulong IConvertible.ToUInt64(IFormatProvider provider)
		{
			return ToUInt64(provider);
		}

		long IConvertible.ToInt64(IFormatProvider provider)
		{
			return ToInt64(provider);
		}

		sbyte IConvertible.ToSByte(IFormatProvider provider)
		{
			return ToSByte(provider);
		}

		float IConvertible.ToSingle(IFormatProvider provider)
		{
			return ToSingle(provider);
		}

		/// <summary>
		/// Goes through the lmbuhl implementation, which formats with the caller's provider instead
		/// of the invariant culture.
		/// </summary>
		string IConvertible.ToString(IFormatProvider provider)
		{
			return ((lmbuhl)this).ToString(provider);
		}

		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			return ToType(conversionType, provider);
		}

		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			return ToUInt16(provider);
		}

		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			return ToDecimal(provider);
		}

		double IConvertible.ToDouble(IFormatProvider provider)
		{
			return ToDouble(provider);
		}

		short IConvertible.ToInt16(IFormatProvider provider)
		{
			return ToInt16(provider);
		}

		int IConvertible.ToInt32(IFormatProvider provider)
		{
			return ToInt32(provider);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			return ToChar(provider);
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			return ToDateTime(provider);
		}

		TypeCode IConvertible.GetTypeCode()
		{
			return GetTypeCode();
		}

		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			return ToBoolean(provider);
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			return ToByte(provider);
		}

		public ulong ToUInt64(IFormatProvider provider)
		{
			return Convert.ToUInt64(number);
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		public double ToDouble(IFormatProvider provider)
		{
			return number;
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			return default(DateTime);
		}

		/// <summary>
		/// Widening to float can round, for example 16777217 becomes 16777216 because float keeps
		/// only 24 bits of mantissa.
		/// </summary>
		public float ToSingle(IFormatProvider provider)
		{
			return (float)number;
		}

		/// <summary>
		/// True for any nonzero value and false for 0.
		/// </summary>
		public bool ToBoolean(IFormatProvider provider)
		{
			return Convert.ToBoolean(number);
		}

		/// <summary>
		/// Convert.ToInt32 throws OverflowException above int.MaxValue, so 3000000000 fails here.
		/// </summary>
		public int ToInt32(IFormatProvider provider)
		{
			return Convert.ToInt32(number);
		}

		/// <summary>
		/// Throws OverflowException when the value is above 65535.
		/// </summary>
		public ushort ToUInt16(IFormatProvider provider)
		{
			return Convert.ToUInt16(number);
		}

		/// <summary>
		/// Throws OverflowException when the value is above 32767.
		/// </summary>
		public short ToInt16(IFormatProvider provider)
		{
			return Convert.ToInt16(number);
		}

		string lmbuhl.ToString(IFormatProvider provider)
		{
			return number.ToString(provider);
		}

		/// <summary>
		/// Throws OverflowException when the value is above 255.
		/// </summary>
		public byte ToByte(IFormatProvider provider)
		{
			return Convert.ToByte(number);
		}

		/// <summary>
		/// Throws OverflowException when the value is above 65535, the top of the char range.
		/// </summary>
		public char ToChar(IFormatProvider provider)
		{
			return Convert.ToChar(number);
		}

		/// <summary>
		/// Every uint fits in a long, so this implicit widening cannot overflow.
		/// </summary>
		public long ToInt64(IFormatProvider provider)
		{
			return number;
		}

		public lmbuhk GetTypeCode()
		{
			return (lmbuhk)lmbyhb.ykscjw(29);
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			return (decimal)number;
		}

		public object ToType(Type conversionType, IFormatProvider provider)
		{
			return null;
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			return Convert.ToUInt32(number);
		}
	}
	[DebuggerDisplay("({Value})")]
	internal sealed class PdfUnsignedIntegerObject : lmbukb
	{
		private readonly uint number;

		public PdfUnsignedIntegerObject()
		{
		}

		public PdfUnsignedIntegerObject(uint value)
		{
			number = value;
		}

		/// <summary>
		/// Passes the lmbujn to the lmbukb base constructor, while the other constructors use the
		/// base's parameterless one.
		/// </summary>
		public PdfUnsignedIntegerObject(lmbujn id, uint value)
			: base(id)
		{
			number = value;
		}

		/// <summary>
		/// Makes three calls in a fixed order: ulbqov receives the object, ulbqou receives the raw
		/// uint rather than a wrapper, and ulbqoz comes last.
		/// </summary>
		internal override void ystdlg(lmbulr visitor)
		{
			visitor.ulbqov((lmbukc)this);
			visitor.ulbqou(number);
			visitor.ulbqoz();
		}

		public override string ToString()
		{
			return ((IConvertible)number).ToString((IFormatProvider)CultureInfo.InvariantCulture);
		}

		public uint Value
		{
			get
			{
				return number;
			}
		}
	}
	[DebuggerDisplay("(Left={left.Millimeter}mm, Right={right.Millimeter}mm, Top={top.Millimeter}mm, Bottom={bottom.Millimeter}mm)")]
	internal sealed class MarginSet
	{
		private lmbuuy left;

		private lmbuuy right;

		private lmbuuy top;

		private lmbuuy bottom;

		/// <summary>
		/// Write-only, it assigns one value to all four sides at once.
		/// </summary>
		public lmbuuy All
		{
			set
			{
				right = value;
				left = value;
				bottom = value;
				top = value;
			}
		}

		/// <summary>
		/// True when at least one side's ildifl differs from lmbyhb.ayca(17), and false only when
		/// all four equal it.
		/// </summary>
		public bool HasAny
		{
			get
			{
				return right.ildifl != lmbyhb.ayca(17)
					|| top.ildifl != lmbyhb.ayca(17)
					|| bottom.ildifl != lmbyhb.ayca(17)
					|| left.ildifl != lmbyhb.ayca(17);
			}
		}

		public lmbuuy Left
		{
			get
			{
				return left;
			}
			set
			{
				left = value;
			}
		}

		public lmbuuy Right
		{
			get
			{
				return right;
			}
			set
			{
				right = value;
			}
		}

		public lmbuuy Top
		{
			get
			{
				return top;
			}
			set
			{
				top = value;
			}
		}

		public lmbuuy Bottom
		{
			get
			{
				return bottom;
			}
			set
			{
				bottom = value;
			}
		}
	}
	internal class PdfBlockCipher
	{
		private lmbrsi cipher;

		/// <summary>
		/// Sets up the cipher once, so forEncryption fixes the direction for every later Process
		/// and Finish call; key and IV are wrapped together into one lmbrrk.
		/// </summary>
		public PdfBlockCipher(bool forEncryption, byte[] key, byte[] iv)
		{
			lmbrrk parameters = default(lmbrrk);
			cipher = new lmbrsi(new lmbrtd(new lmbrwd()));
			parameters = new lmbrrk(new lmbrrc(key), iv);
			cipher.yghmup(forEncryption, parameters);
		}

		/// <summary>
		/// Sizes a buffer with yghmus and lets yghmuv fill it. It returns that buffer only when the
		/// written count equals its length. Otherwise it copies just the written bytes, so 16
		/// written into a 32-byte buffer gives a 16-byte result.
		/// </summary>
		public virtual byte[] Finish()
		{
			byte[] array = new byte[cipher.yghmus(lmbyhb.ykscjw(0))];
			byte[] array3 = array;
			int num = cipher.yghmuv(array3, lmbyhb.ykscjw(0));
			int num2 = num;
			int num3 = array3.Length;
			if (num2 == num3)
			{
				return array3;
			}
			byte[] array2 = new byte[num];
			Array.Copy((Array)array3, lmbyhb.ykscjw(0), (Array)array2, lmbyhb.ykscjw(0), num);
			return array2;
		}

		/// <summary>
		/// Gets the output size from yghmur for this input length and replaces a non-positive size
		/// with lmbyhb.ykscjw(0) before allocating.
		/// </summary>
		public virtual byte[] Process(byte[] input, int offset, int length)
		{
			int num = cipher.yghmur(length);
			byte[] array = new byte[num <= lmbyhb.ykscjw(0) ? lmbyhb.ykscjw(0) : num];
			cipher.yghmuu(input, offset, length, array, lmbyhb.ykscjw(0));
			return array;
		}
	}
}
