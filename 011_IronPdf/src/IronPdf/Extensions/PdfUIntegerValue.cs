using System;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// An unsigned number that the writer outputs in place, not as a numbered object. It also
	/// converts to the standard numeric types.
	/// </summary>
	[DebuggerDisplay("({Value})")]
	internal sealed class PdfUIntegerValue : fvdzoo, fvdzlz, IConvertible
	{
		private readonly uint value;

		/// <summary>
		///     Initializes a new instance of the <see cref="PdfUIntegerValue" /> class.
		/// </summary>
		public PdfUIntegerValue()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="PdfUIntegerValue" /> class.
		/// </summary>
		public PdfUIntegerValue(uint value)
		{
			this.value = value;
		}

		/// <summary>
		///     Gets the value.
		/// </summary>
		public uint Value
		{
			get { return value; }
		}

		/// <summary>
		///     Returns the value as PDF string.
		/// </summary>
		public override string ToString()
		{
			// The invariant culture keeps the digits free of culture-specific formatting, so the
			// same value always gives the same text.
			return value.ToString(CultureInfo.InvariantCulture);
		}

		internal override void yrpuhe(fvdzqf writer)
		{
			writer.cmpoau(this);
		}

		#region IConvertible Members

		/// <summary>
		///     Returns the current value.
		/// </summary>
		public uint ToUInt32(IFormatProvider provider)
		{
			return Convert.ToUInt32(value);
		}

		/// <summary>
		///     Returns the current value.
		/// </summary>
		public ulong ToUInt64(IFormatProvider provider)
		{
			return Convert.ToUInt64(value);
		}

		/// <summary>
		///     Returns the current value.
		/// </summary>
		public long ToInt64(IFormatProvider provider)
		{
			return value;
		}

		/// <summary>
		///     Not implemented, throws always an InvalidCastException.
		/// </summary>
		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new InvalidCastException();
		}

		/// <summary>
		///     Returns the current value.
		/// </summary>
		public float ToSingle(IFormatProvider provider)
		{
			// This widening never throws but can round: 16777217 becomes 16777216 as a float.
			return value;
		}

		/// <summary>
		///     Returns the value formatted with the given provider.
		/// </summary>
		string fvdzlz.ToString(IFormatProvider provider)
		{
			return value.ToString(provider);
		}

		/// <summary>
		/// Both ToString interfaces share one implementation, so they format alike.
		/// </summary>
		string IConvertible.ToString(IFormatProvider provider)
		{
			return ((fvdzlz) this).ToString(provider);
		}

		/// <summary>
		///     Returns null.
		/// </summary>
		public object ToType(Type conversionType, IFormatProvider provider)
		{
			return null;
		}

		/// <summary>
		///     Returns the current value converted to an unsigned 16-bit integer.
		/// </summary>
		public ushort ToUInt16(IFormatProvider provider)
		{
			// Convert throws OverflowException when the value does not fit, for example 70000
			// here, since the maximum is 65535.
			return Convert.ToUInt16(value);
		}

		/// <summary>
		///     Returns the current value.
		/// </summary>
		public decimal ToDecimal(IFormatProvider provider)
		{
			return value;
		}

		/// <summary>
		///     Returns the current value.
		/// </summary>
		public double ToDouble(IFormatProvider provider)
		{
			return value;
		}

		/// <summary>
		///     Returns the current value converted to a 16-bit integer.
		/// </summary>
		public short ToInt16(IFormatProvider provider)
		{
			return Convert.ToInt16(value);
		}

		/// <summary>
		///     Returns the current value converted to a 32-bit integer.
		/// </summary>
		public int ToInt32(IFormatProvider provider)
		{
			// Values above 2147483647 throw OverflowException.
			return Convert.ToInt32(value);
		}

		/// <summary>
		///     Returns the current value converted to a character.
		/// </summary>
		public char ToChar(IFormatProvider provider)
		{
			return Convert.ToChar(value);
		}

		/// <summary>
		///     Returns the default date.
		/// </summary>
		public DateTime ToDateTime(IFormatProvider provider)
		{
			return new DateTime();
		}

		/// <summary>
		///     Gets the type code of the value.
		/// </summary>
		public fvdzly GetTypeCode()
		{
			return (fvdzly) fvedlp.igfdbs(31);
		}

		TypeCode IConvertible.GetTypeCode()
		{
			// The cast copies the numeric value unchanged, so both enums must use the same numbers
			// for the same types.
			return (TypeCode) GetTypeCode();
		}

		/// <summary>
		///     Returns the current value converted to a boolean.
		/// </summary>
		public bool ToBoolean(IFormatProvider provider)
		{
			// Any nonzero value gives true, and 0 gives false.
			return Convert.ToBoolean(value);
		}

		/// <summary>
		///     Returns the current value converted to a byte.
		/// </summary>
		public byte ToByte(IFormatProvider provider)
		{
			// Values above 255 throw OverflowException.
			return Convert.ToByte(value);
		}

		#endregion
	}
}
