/*
 * Copies a path object's managed properties into a native yoxoik struct in unmanaged memory for
 * interop. GetPointer calls DeletePointer first, then fills the struct from the colors, fill mode,
 * stroke flag, object and page numbers, scale, translation, bounds and matrix. It also lays out
 * the segments as a contiguous array of yoxoij structs, then writes the whole struct to a
 * caller-supplied address or a new AllocHGlobal block. Dispose calls DeletePointer again.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Abstractions;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Abstractions.Relative;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions
{
  internal partial class MarshalablePathObject : BrilaLioPathObject, IMarshalableStruct, IDisposable
  {
    /// <summary>
    /// Each conversion calls GetPointer with no address, so it rebuilds the struct and allocates
    /// fresh unmanaged memory for it.
    /// </summary>
    public static implicit operator nint(MarshalablePathObject settings)
    {
        return settings.GetPointer();
    }
    
    public LayoutAnchorOrigins AnchorOrigin { get; set; }
    public LayoutAnchorStyles AnchorStyle { get; set; }
    public RelativeZOrder ZOrder { get; set; }
    public long ZPosition { get; set; }
    public PathFillModes FillMode { get; set; }
    public Color FillColor { get; set; } = Color.Black;
    public bool IsStroked { get; set; }
    public Color StrokeColor { get; set; } = Color.Black;
    public uint ObjNum { get; set; }
    public uint PageIndex { get; set; }
    /// <summary>
    /// GetPointer reads Points.Count unconditionally, so Points must be set before any conversion.
    /// </summary>
    public IReadOnlyCollection<BrilaLioPathSegment> Points { get; set; }
    public BrilaLioClient Client { get; set; }
    public IDocumentId DocumentId { get; set; }
    public RectangleF BoundingBox { get; set; }
    public PointF Scale { get; set; }
    public PointF Translate { get; set; }
    public double Rotation { get; set; } = 0.0;
    public MatrixStruct Matrix { get; set; }

    public MarshalablePathObject()
    {
    }

    public void Dispose()
    {
        DeletePointer();
    }

    /// <summary>
    /// Returns the same value for every instance; no property takes part in it.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = yoxokp.ivmygz(0);
        return hash;
    }

    
    /// <summary>
    /// Records whether _pointer was supplied by the caller rather than allocated here.
    /// </summary>
    private bool _isExternalPointer;
    
    private nint _pointer;
    private yoxoik _struct;

    public nint GetPointer(nint? pointer = null)
    {
        DeletePointer();
        
        yoxoik returnSettings = new yoxoik();

        returnSettings.fafovk = FillColor.R;
        returnSettings.fafovl = FillColor.G;
        returnSettings.fafovm = FillColor.B;
        returnSettings.fafovn = FillColor.A;

        returnSettings.fafovo = (int)FillMode;

        returnSettings.fafovp = StrokeColor.R;
        returnSettings.fafovq = StrokeColor.G;
        returnSettings.fafovr = StrokeColor.B;
        returnSettings.fafovs = StrokeColor.A;
        
        // The boolean becomes 0 or 1, then is compared unsigned against yoxokp.ivmygz(1) to give
        // the stored flag.
        returnSettings.fafovt = (uint)(IsStroked ? 1 : 0) > (uint)yoxokp.ivmygz(1) ? 1 : 0;

        returnSettings.fafouv = ObjNum;
        returnSettings.fafouu = PageIndex;

        returnSettings.fafova = Scale.X;
        returnSettings.fafovb = Scale.Y;

        returnSettings.fafovc = Translate.X;
        returnSettings.fafovd = Translate.Y;

        returnSettings.fafouw = BoundingBox.Left;
        returnSettings.fafoux = BoundingBox.Right;
        returnSettings.fafouy = BoundingBox.Top;
        returnSettings.fafouz = BoundingBox.Bottom;

        // The count is written even when no segment array is allocated below.
        returnSettings.fafovu = Points.Count;

        returnSettings.fafove = Matrix.A;
        returnSettings.fafovf = Matrix.B;
        returnSettings.fafovg = Matrix.C;
        returnSettings.fafovh = Matrix.D;
        returnSettings.fafovi = Matrix.E;
        returnSettings.fafovj = Matrix.F;

        if (Points.Count > yoxokp.ivmygz(1))
        {
            // Buffer size is struct size times count. For example, a 24-byte segment and 4 points
            // need 96 bytes, and segment i starts at offset i * 24.
            var pathSegSize = Marshal.SizeOf(typeof(yoxoij));
            returnSettings.fafovv = Marshal.AllocHGlobal(
                pathSegSize * Points.Count);

            var pSegments = Points.ToArray();
            // Each slot is filled in place: passing the slot address makes the segment wrapper
            // write into this array instead of allocating its own memory.
            for (int i = yoxokp.ivmygz(1); i < Points.Count; i += yoxokp.ivmygz(0))
            {
                var structPtr = new nint(returnSettings.fafovv.ToInt64() + (i * pathSegSize));
                var structSettings = new MarshalablePathSegment(pSegments[i]);
                _ = structSettings.GetPointer(structPtr);
            }
        }
        else
        {
            // A zero pointer tells the native side there is no segment array.
            returnSettings.fafovv = nint.Zero;
        }

        returnSettings.fafovw = yoxokp.ivmygz(0);

        _struct = returnSettings;
        // Without a caller address, a block exactly the size of the marshaled struct is allocated.
        _isExternalPointer = pointer.HasValue;
        if (!pointer.HasValue)
            pointer = Marshal.AllocHGlobal(Marshal.SizeOf(returnSettings));
        _pointer = pointer.Value;
        
        // The third argument tells the marshaler whether to free the contents of a structure
        // already at that address first.
        Marshal.StructureToPtr(returnSettings, pointer.Value, yoxokp.ivmygz(1) != 0);
        return pointer.Value;
    }
  }
}
