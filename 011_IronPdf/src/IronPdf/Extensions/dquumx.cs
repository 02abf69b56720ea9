/*
 * Holds an immutable unsigned 32-bit value and exposes it through a visitor hook, an
 * invariant-culture string form and the IConvertible interface. The explicit IConvertible members
 * forward to the public methods of the same name. The string member goes to the dquujt
 * implementation instead, and GetTypeCode casts the dquujs result. Most narrowing conversions go
 * through System.Convert and throw OverflowException when the value does not fit, while widening
 * ones return the value directly.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    [DebuggerDisplay("({Value})")]
    internal sealed class dquumx
        : dquumi, dquujt, IConvertible
    {
        /// <summary>
        /// Set only by the constructor; the parameterless constructor leaves it at the uint default
        /// of 0.
        /// </summary>
        private readonly UInt32 number;
        public dquumx()
        {
        }

        public dquumx(UInt32 value)
        {
            number = value;
        }

        /// <summary>
        /// Double dispatch: passes this instance to the visitor's uoygse method, so the visitor
        /// receives the concrete dquumx type rather than the base.
        /// </summary>
        internal override void wttlbl(dquunz visitor)
        {
            visitor.uoygse(this);
        }

        /// <summary>
        /// Formats with the invariant culture so the digits come out the same on every machine; the
        /// IFormatProvider overload below uses the caller's provider instead.
        /// </summary>
        public override string ToString()
        {
            return number.ToString(CultureInfo.InvariantCulture);
        }

        public uint voxlwc => number;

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
        /// Goes through the dquujt implementation, which formats with the supplied provider rather
        /// than the invariant culture used by the parameterless ToString.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ((dquujt)this).ToString(provider);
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

        /// <summary>
        /// The dquujs value from GetTypeCode is cast by number, so the result is whichever TypeCode
        /// has the same underlying value.
        /// </summary>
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

        public UInt64 ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(number);
        }

        /// <summary>
        /// Always throws InvalidCastException, even for values such as 5 that would fit in an
        /// sbyte.
        /// </summary>
        public SByte ToSByte(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        /// <summary>
        /// Every uint converts to double exactly, so this cannot overflow or round.
        /// </summary>
        public Double ToDouble(IFormatProvider provider)
        {
            return number;
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return default;
        }

        /// <summary>
        /// Conversion to float can round: 16777217 becomes 16777216, because float keeps only 24
        /// significant bits.
        /// </summary>
        public Single ToSingle(IFormatProvider provider)
        {
            return number;
        }

        /// <summary>
        /// Zero gives false and any other value gives true.
        /// </summary>
        public Boolean ToBoolean(IFormatProvider provider)
        {
            return Convert.ToBoolean(number);
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException for values above Int32.MaxValue, e.g.
        /// 3000000000.
        /// </summary>
        public Int32 ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(number);
        }

        /// <summary>
        /// Throws OverflowException for values above 65535.
        /// </summary>
        public UInt16 ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(number);
        }

        /// <summary>
        /// Throws OverflowException for values above 32767.
        /// </summary>
        public Int16 ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(number);
        }

        string dquujt.ToString(IFormatProvider provider)
        {
            return number.ToString(provider);
        }

        /// <summary>
        /// Throws OverflowException for values above 255.
        /// </summary>
        public Byte ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(number);
        }

        /// <summary>
        /// Throws OverflowException above 65535; e.g. 65 becomes 'A'.
        /// </summary>
        public Char ToChar(IFormatProvider provider)
        {
            return Convert.ToChar(number);
        }

        /// <summary>
        /// Every uint fits in a long, so this widening never fails.
        /// </summary>
        public Int64 ToInt64(IFormatProvider provider)
        {
            return number;
        }

        public dquujs GetTypeCode()
        {
            return (dquujs)dquyjj.rdaihh(31);
        }

        public Decimal ToDecimal(IFormatProvider provider)
        {
            return number;
        }

        public Object ToType(Type conversionType, IFormatProvider provider)
        {
            return null;
        }

        public UInt32 ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(number);
        }
    }
}
