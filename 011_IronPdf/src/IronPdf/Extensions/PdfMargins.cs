/*
 * Holds four page margins, each a MarginLength, with a getter and setter per side and a write-only
 * All that puts one value on every side. HasAnyValue is true as soon as any side's Value differs
 * from the number ConstantPool.Double(17) returns.
 */
using System.Diagnostics;
namespace IronPdf.Extensions;
[DebuggerDisplay("(Left={left.Millimeter}mm, Right={right.Millimeter}mm, Top={top.Millimeter}mm, Bottom={bottom.Millimeter}mm)")]
internal sealed class PdfMargins  {
    private MarginLength left;
    private MarginLength right;
    private MarginLength top;
    private MarginLength bottom;
    public MarginLength All  {
        set {
            right = value;
            top = value;
            bottom = value;
            left = value;
        }
    }
    public bool HasAnyValue {
        get {
            if (right.Value != ConstantPool.Double(17)) return true;
            if (top.Value != ConstantPool.Double(17)) return true;
            if (bottom.Value != ConstantPool.Double(17)) return true;
            // The sides are checked in the order right, top, bottom, left, returning at the first
            // mismatch, so the result equals an OR over all four.
            return left.Value != ConstantPool.Double(17);
        }
    }
    public MarginLength Left  {
        get => left;
        set => left = value;
    }
    public MarginLength Right  {
        get => right;
        set => right = value;
    }
    public MarginLength Top  {
        get => top;
        set => top = value;
    }
    public MarginLength Bottom  {
        get => bottom;
        set => bottom = value;
    }
}
