/*
 * Wraps a uint as a PDF number that visitors reach through Accept, and converts it to other
 * numeric types. ToString always uses the invariant culture, while the BrilaLioFormattable and
 * IConvertible ToString paths use the given provider. Each explicit IConvertible member forwards
 * to the public method of the same name, so both routes give the same result. GetTypeCode is cast
 * from PdfTypeCode to TypeCode.
 */
using System;
using System.Diagnostics;
using System.Globalization;
namespace IronPdf.Extensions;
[DebuggerDisplay("({Value})")]
internal sealed class PdfUnsignedInteger : PdfNumber, BrilaLioFormattable, IConvertible {
    private readonly uint value;
    public PdfUnsignedInteger() { }
    public PdfUnsignedInteger(uint value) => this.value = value;
    internal override void Accept(PdfObjectVisitor visitor) => visitor.Visit(this);
    public override string ToString() => value.ToString((IFormatProvider)CultureInfo.InvariantCulture);
    public uint Value => value;
    uint IConvertible.ToUInt32(IFormatProvider provider) => ToUInt32(provider);
    ulong IConvertible.ToUInt64(IFormatProvider provider) => ToUInt64(provider);
    long IConvertible.ToInt64(IFormatProvider provider) => ToInt64(provider);
    sbyte IConvertible.ToSByte(IFormatProvider provider) => ToSByte(provider);
    float IConvertible.ToSingle(IFormatProvider provider) => ToSingle(provider);
    /// <summary>
    /// Goes through BrilaLioFormattable, which honours the caller's provider rather than the invariant
    /// culture.
    /// </summary>
    string IConvertible.ToString(IFormatProvider provider) => ((BrilaLioFormattable)this).ToString(provider);
    object IConvertible.ToType(Type conversionType, IFormatProvider provider) => ToType(conversionType, provider);
    ushort IConvertible.ToUInt16(IFormatProvider provider) => ToUInt16(provider);
    decimal IConvertible.ToDecimal(IFormatProvider provider) => ToDecimal(provider);
    double IConvertible.ToDouble(IFormatProvider provider) => ToDouble(provider);
    short IConvertible.ToInt16(IFormatProvider provider) => ToInt16(provider);
    int IConvertible.ToInt32(IFormatProvider provider) => ToInt32(provider);
    char IConvertible.ToChar(IFormatProvider provider) => ToChar(provider);
    DateTime IConvertible.ToDateTime(IFormatProvider provider) => ToDateTime(provider);
    TypeCode IConvertible.GetTypeCode() => (TypeCode)GetTypeCode();
    bool IConvertible.ToBoolean(IFormatProvider provider) => ToBoolean(provider);
    byte IConvertible.ToByte(IFormatProvider provider) => ToByte(provider);
    public ulong ToUInt64(IFormatProvider provider) => Convert.ToUInt64(value);
    /// <summary>
    /// Throws for every value, zero included.
    /// </summary>
    public sbyte ToSByte(IFormatProvider provider) => throw new InvalidCastException();
    /// <summary>
    /// Widens implicitly, and double holds every uint exactly, as do long and decimal below.
    /// </summary>
    public double ToDouble(IFormatProvider provider) => value;
    public DateTime ToDateTime(IFormatProvider provider) => default;
    /// <summary>
    /// The implicit widening to float keeps 24 bits of precision, so 16777217 comes back as
    /// 16777216.
    /// </summary>
    public float ToSingle(IFormatProvider provider) => value;
    /// <summary>
    /// Zero gives false and any other value gives true.
    /// </summary>
    public bool ToBoolean(IFormatProvider provider) => Convert.ToBoolean(value);
    /// <summary>
    /// Convert throws OverflowException above int.MaxValue, for example for 3000000000. The
    /// ToUInt16, ToInt16, ToByte and ToChar conversions below likewise throw once the value passes
    /// their range, such as 256 for ToByte.
    /// </summary>
    public int ToInt32(IFormatProvider provider) => Convert.ToInt32(value);
    public ushort ToUInt16(IFormatProvider provider) => Convert.ToUInt16(value);
    public short ToInt16(IFormatProvider provider) => Convert.ToInt16(value);
    string BrilaLioFormattable.ToString(IFormatProvider provider) => value.ToString(provider);
    public byte ToByte(IFormatProvider provider) => Convert.ToByte(value);
    public char ToChar(IFormatProvider provider) => Convert.ToChar(value);
    public long ToInt64(IFormatProvider provider) => value;
    public PdfTypeCode GetTypeCode() => (PdfTypeCode)ConstantPool.Int32(31);
    public decimal ToDecimal(IFormatProvider provider) => value;
    public object ToType(Type conversionType, IFormatProvider provider) => null;
    public uint ToUInt32(IFormatProvider provider) => Convert.ToUInt32(value);
}
