/*
 * Wraps an immutable uint for the lvmucg object model and exposes it through IConvertible. Writing
 * hands the whole object to the writer's bxyvsi. Each explicit IConvertible member forwards to a
 * public method of the same name. Those conversions range from lossless widening to ones that
 * throw, return a default or return null.
 */
using System;
using System.Diagnostics;
using System.Globalization;
namespace IronPdf.Extensions
{
	[DebuggerDisplay("({Value})")]
	internal sealed class PdfUInteger : lvmucg, lvmuae, IConvertible
	{
		private readonly uint value;
		public uint Value => value;

		/// <summary>
		/// Leaves the value at zero.
		/// </summary>
		public PdfUInteger()
		{
		}

		public PdfUInteger(uint value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		internal override void ygrtln(lvmudp writer)
		{
			writer.bxyvsi(this);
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

		string IConvertible.ToString(IFormatProvider provider)
		{
			// Goes through the lvmuae implementation, which formats with the given provider
			// instead of the invariant culture that ToString() uses.
			return ((lvmuae)this).ToString(provider);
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
			return (TypeCode)GetTypeCode();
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
			return Convert.ToUInt64(value);
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			// Always throws, even for values that would fit, such as 5.
			throw new InvalidCastException();
		}

		public double ToDouble(IFormatProvider provider)
		{
			return value;
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			// Returns default(DateTime) whatever the value is.
			return default(DateTime);
		}

		public float ToSingle(IFormatProvider provider)
		{
			// Values above 2^24 may be rounded: 16777217 becomes 16777216.
			return value;
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			// Any non-zero value gives true, and zero gives false.
			return Convert.ToBoolean(value);
		}

		public int ToInt32(IFormatProvider provider)
		{
			// Convert throws OverflowException above int.MaxValue, so 3000000000 fails here, while
			// ToInt64 returns it unchanged.
			return Convert.ToInt32(value);
		}

		public ushort ToUInt16(IFormatProvider provider)
		{
			return Convert.ToUInt16(value);
		}

		public short ToInt16(IFormatProvider provider)
		{
			return Convert.ToInt16(value);
		}

		string lvmuae.ToString(IFormatProvider provider)
		{
			return value.ToString(provider);
		}

		public byte ToByte(IFormatProvider provider)
		{
			// Throws OverflowException above 255, for example for 300.
			return Convert.ToByte(value);
		}

		public char ToChar(IFormatProvider provider)
		{
			// Gives the UTF-16 code unit with that number, and throws OverflowException above
			// 65535.
			return Convert.ToChar(value);
		}

		public long ToInt64(IFormatProvider provider)
		{
			return value;
		}

		public int GetTypeCode()
		{
			return lvmxrj.dykfqh(29);
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			return value;
		}

		public object ToType(Type conversionType, IFormatProvider provider)
		{
			// Returns null for every target type.
			return null;
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			return Convert.ToUInt32(value);
		}
	}
}
