/*
 * Holds a uint as a PDF object value, optionally tied to a PdfObjectKey handed to the base
 * constructor. Accept wraps the raw number in BeginObject and EndObject, so a visitor sees the
 * object boundary around the value.
 */
using System;
using System.Diagnostics;
using System.Globalization;
namespace IronPdf.Extensions;
[DebuggerDisplay("({Value})")]
internal sealed class PdfUnsignedIntegerObject : PdfObjectValue {
    private readonly uint value;
    public PdfUnsignedIntegerObject() { }
    public PdfUnsignedIntegerObject(uint value) => this.value = value;
    public PdfUnsignedIntegerObject(PdfObjectKey key, uint value) : base(key) => this.value = value;
    internal override void Accept(PdfObjectVisitor visitor) {
        visitor.BeginObject((BrilaLioObjectValue)this);
        visitor.Visit(value);
        visitor.EndObject();
    }
    public override string ToString() => value.ToString((IFormatProvider)CultureInfo.InvariantCulture);
    public uint Value => value;
}
