/*
 * Holds a text object's managed description: placement, optional measures, matrix, colors, font,
 * render mode and contents. It also keeps state for a native TextObjectStruct copy and its font
 * descriptor. Both the finalizer and the public Dispose funnel into Dispose(bool). The font
 * descriptor is released only when disposing is true, while DeletePointer runs either way, and
 * _disposed then stops any repeat.
 */
#pragma warning disable

using System;
using System.Drawing;
using IronSoftware;
using IronSoftware.Abstractions;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;

namespace Iron.Pdf.Extensions
{
  internal partial class MarshalableTextObject : BrilaLioTextObject, IMarshalableStruct, IDisposable
  {
    public static implicit operator nint(MarshalableTextObject settings)
    {
        return settings.GetPointer();
    }

    public BrilaLioClient Client { get; set; }
    public IDocumentId DocumentId { get; set; }
    public uint ObjNum { get; set; }
    public uint PageIndex { get; set; }
    public RectangleF BoundingBox { get; set; }
    public PointF Scale { get; set; }
    public PointF Translate { get; set; }
    public double Rotation { get; set; } = 0.0;

    /// <summary>
    /// Nullable, so a measure that was never set stays distinct from a measure of zero.
    /// </summary>
    private double? _firstMeasure;
    private double? _secondMeasure;

    public double? FirstMeasure
    {
        get => _firstMeasure;
        set => _firstMeasure = value;
    }
    public double? SecondMeasure
    {
        get => _secondMeasure;
        set => _secondMeasure = value;
    }

    public MatrixStruct Matrix { get; set; }
    public Color FillColor { get; set; }
    public Color StrokeColor { get; set; }
    public float FontSize { get; set; }
    public bool IsBold { get; set; }
    public bool IsItalic { get; set; }
    public IDocumentFontObject Font { get; set; }
    public TextRenderModes RenderMode { get; set; }
    public string Contents { get; set; }
    public int ContentStart { get; set; } = 0;
    public RelativeZOrder ZOrder { get; set; }
    public long ZPosition { get; set; }

    private bool _isExternalPointer;
    
    private nint _pointer;
    private TextObjectStruct _struct;
    /// <summary>
    /// Owned here and released only on the disposing path of Dispose(bool).
    /// </summary>
    private FontObjectDescriptor _fontDescriptor;

    ~MarshalableTextObject()
    {
        Dispose(yoxokp.ivmygz(1) != 0);
    }

    public void Dispose()
    {
        Dispose(yoxokp.ivmygz(0) != 0);
        // After explicit disposal, the finalizer no longer needs to run.
        GC.SuppressFinalize(this);
    }

    private bool _disposed;
    protected virtual void Dispose(bool disposing)
    {
        // Makes repeated Dispose calls and a later finalizer pass do nothing.
        if (_disposed) return;
        
        if (disposing)
        {
            // The descriptor's struct is cleaned up before the descriptor itself is disposed, then
            // the reference is cleared.
            _fontDescriptor?.CleanupManagedStruct();
            _fontDescriptor?.Dispose();
            _fontDescriptor = null;
        }

        // Outside the disposing branch, so the native pointer is handled on both the explicit and
        // the finalizer path.
        DeletePointer();
        
        _disposed = yoxokp.ivmygz(0) != 0;
    }

    public override int GetHashCode()
    {
        // Constant for every instance, independent of any property.
        int hash = yoxokp.ivmygz(0);
        return hash;
    }
  }
}
