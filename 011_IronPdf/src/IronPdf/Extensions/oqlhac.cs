/*
 * Wraps one immutable uint so it can be passed to a visitor through yhbkqp and converted to other
 * primitive types. Each explicit IConvertible member forwards to the public method of the same
 * name, so callers get the same result through the interface or through the class. Conversions to
 * narrower types go through Convert and throw OverflowException when the value does not fit. Wider
 * types take the value directly.
 */
using System;
using System.Diagnostics;
using System.Globalization;

#pragma warning disable
namespace IronPdf.Extensions
{
    [DebuggerDisplay("({Value})")]
    internal sealed class oqlhac : oqlgzn, oqlgwy, IConvertible
    {
        /// <summary>
        /// Set only by the constructor; the parameterless constructor leaves it at zero.
        /// </summary>
        private readonly uint value;

        public oqlhac()
        {
        }

        public oqlhac(uint value)
        {
            this.value = value;
        }
        /// <summary>
        /// Double dispatch: the visitor receives this wrapper itself, not the raw uint.
        /// </summary>
        internal override void yhbkqp(oqlhbe visitor) => visitor.bmjcuw(this);


        /// <summary>
        /// Invariant culture keeps the text independent of the current thread culture.
        /// </summary>
        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);

        public uint pcxfiu => this.value;

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return this.ToUInt32(provider);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return this.ToUInt64(provider);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return this.ToInt64(provider);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return this.ToSByte(provider);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return this.ToSingle(provider);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // The cast is needed because the provider-aware ToString is implemented explicitly for
            // oqlgwy and cannot be reached on the class itself.
            return ((oqlgwy)this).ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            return this.ToType(conversionType, provider);
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return this.ToUInt16(provider);
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return this.ToDecimal(provider);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return this.ToDouble(provider);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return this.ToInt16(provider);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return this.ToInt32(provider);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            return this.ToChar(provider);
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            return this.ToDateTime(provider);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            // A plain numeric cast turns the oqlgwx result of GetTypeCode into the system
            // TypeCode.
            return (TypeCode)this.GetTypeCode();
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            return this.ToBoolean(provider);
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return this.ToByte(provider);
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(value);
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            // Throws for every value, including zero, so no uint is ever converted to sbyte here.
            throw new InvalidCastException();
        }

        public double ToDouble(IFormatProvider provider)
        {
            // Every uint fits exactly in a double.
            return this.value;
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return default(DateTime);
        }

        public float ToSingle(IFormatProvider provider)
        {
            // Above 2^24 a float cannot hold every integer, so the value may be rounded; for
            // example, 16777217 becomes 16777216.
            return (float)this.value;
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            // Any nonzero value gives true and zero gives false.
            return Convert.ToBoolean(value);
        }

        public int ToInt32(IFormatProvider provider)
        {
            // Throws OverflowException above int.MaxValue, for example for 3000000000.
            return Convert.ToInt32(value);
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(value);
        }

        public short ToInt16(IFormatProvider provider)
        {
            // Throws OverflowException above 32767, so 40000 fails here even though it passes
            // ToUInt16.
            return Convert.ToInt16(value);
        }

        string oqlgwy.ToString(IFormatProvider provider)
        {
            // Unlike the override ToString, this uses the caller's format provider.
            return this.value.ToString(provider);
        }


        public byte ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(value);
        }

        public char ToChar(IFormatProvider provider)
        {
            // Treats the value as a UTF-16 code unit and throws OverflowException above 65535.
            return Convert.ToChar(value);
        }

        public long ToInt64(IFormatProvider provider)
        {
            return this.value;
        }


        public oqlgwx GetTypeCode()
        {
            // The code comes from oqlkwl.mkhgyn and is cast to oqlgwx; it does not depend on the
            // stored uint.
            return (oqlgwx)oqlkwl.mkhgyn(31);
        }


        public decimal ToDecimal(IFormatProvider provider)
        {
            return (decimal)this.value;
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            return null;
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(value);
        }
    }
}
