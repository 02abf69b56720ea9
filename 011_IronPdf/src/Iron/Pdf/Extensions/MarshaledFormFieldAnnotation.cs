/*
 * Carries a form field annotation's rectangle, flags, appearance state, JavaScript and appearance
 * names, and flattens them into the native tjuyfw struct in GetPointer. The native struct keeps
 * wide-string pointers plus two parallel blocks for the appearance list, one of string pointers
 * and one of lengths. When a caller passes existingPtr, the struct is written into that memory.
 * This lets MarshaledFormFieldObject place it in a slot of its annotation array.
 */
using IronSoftware.Forms;
using IronSoftware;
using IronSoftware.Pdfium;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using IronSoftware.Pdfium.Extensions;

namespace Iron.Pdf.Extensions;

internal partial class MarshaledFormFieldAnnotation : IFormFieldAnnotation, IMarshalableStruct, IDisposable
{
    public static implicit operator nint(MarshaledFormFieldAnnotation settings)
    {
        return settings.GetPointer();
    }

    private IntPtr ptr;
    private tjuyfw structValue;

    public List<string> Appearances { get; internal set; }
    public string AppearanceState { get; set; }
    public PdfAnnotationFlags AnnotationFlags { get; set; }
    public IFormFieldObject FormField { get; set; }
    public BrilaLioClient Client { get; set; }
    public BrilaLioDocumentId PdfDocumentId { get; set; }
    public uint ObjNum { get; set; }
    public string OnAppearance { get; set; }
    public string Javascript { get; set; }
    public int PageIndex { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
    public double Width { get; set; }
    public double Height { get; set; }

    public void Dispose()
    {
        DeletePointer();
    }

    public override int GetHashCode()
    {
        // Because + binds tighter than ^, PageIndex is added to ObjNum before that sum is XORed
        // in. The later (int) cast truncates the summed coordinates, so 10.7 + 0 + 0 + 0 gives 10.
        var hash = AppearanceState.Hash()
            ^ OnAppearance.Hash()
            ^ Javascript.Hash()
            ^ (int)AnnotationFlags
            ^ (int)ObjNum
            + PageIndex;

        hash ^= (int)(X + Y + Width + Height);

        foreach (var h in Appearances.Select(c => c.Hash()))
            hash ^= h;

        return hash;
    }

    public IntPtr GetPointer(IntPtr? existingPtr = null)
    {
        DeletePointer();

        var value = default(tjuyfw);
        value.rdsmcf = EmbeddedConstants.GetInt32(0);
        value.rdsmbp = ObjNum;
        value.rdsmbq = PageIndex;
        value.rdsmbr = (int)AnnotationFlags;

        // The rectangle is stored as edges: X=10, Y=20, Width=100, Height=50 gives left 10, right
        // 110, top 70, bottom 20.
        value.rdsmbu = X;
        value.rdsmbv = X + Width;
        value.rdsmbw = Y + Height;
        value.rdsmbx = Y;
        value.rdsmbt = StringMarshaler.StringToWidePointer(AppearanceState, out value.rdsmbs);
        value.rdsmcc = StringMarshaler.StringToWidePointer(OnAppearance, out value.rdsmcb);
        value.rdsmce = StringMarshaler.StringToWidePointer(Javascript, out value.rdsmcd);
        value.rdsmby = Appearances.Count;

        // Both blocks hold one entry per appearance. Pointers take IntPtr.Size bytes each and
        // lengths take table constant 19 bytes each, while the loop start, step and Marshal.Copy
        // offset also come from table constants. Appearances must be non-null here and in
        // GetHashCode.
        if (Appearances.Count > EmbeddedConstants.GetInt32(1))
        {
            value.rdsmca = Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);
            value.rdsmbz = Marshal.AllocHGlobal(EmbeddedConstants.GetInt32(19) * Appearances.Count);

            int[] strings_Length = new int[Appearances.Count];
            nint[] ptrs = new nint[Appearances.Count];
            for (int i = EmbeddedConstants.GetInt32(1); i < Appearances.Count; i += EmbeddedConstants.GetInt32(0))
                ptrs[i] = StringMarshaler.StringToWidePointer(Appearances[i], out strings_Length[i]);

            Marshal.Copy(strings_Length, EmbeddedConstants.GetInt32(1), value.rdsmbz, Appearances.Count);
            Marshal.Copy(ptrs, EmbeddedConstants.GetInt32(1), value.rdsmca, Appearances.Count);
        }
        else
        {
            value.rdsmca = IntPtr.Zero;
            value.rdsmbz = IntPtr.Zero;
        }

        value.rdsmcg = IntPtr.Zero;

        this.structValue = value;

        if (!existingPtr.HasValue)
            existingPtr = Marshal.AllocHGlobal(Marshal.SizeOf<tjuyfw>(value));

        this.ptr = existingPtr.Value;
        Marshal.StructureToPtr<tjuyfw>(value, existingPtr.Value, EmbeddedConstants.GetInt32(1) != 0);
        return existingPtr.Value;
    }
}
