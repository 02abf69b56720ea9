/*
 * Holds one character's tight and loose bounds, angle, text and object number, and converts them
 * to and from the native tjuyfu struct. One constructor copies another IDocumentCharacter, and
 * another reads a native struct from a pointer. GetPointer writes the current values into native
 * memory, and Dispose hands that memory to DeletePointer.
 */
using System;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Drawing;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions;

internal partial class MarshaledDocumentCharacter : IDocumentCharacter, IMarshalableStruct, IDisposable
{
	/// <summary>
	/// Each conversion calls GetPointer, which rebuilds and rewrites the native struct, so two
	/// conversions in a row do two separate writes.
	/// </summary>
	public static implicit operator nint(MarshaledDocumentCharacter settings)
	{
		return settings.GetPointer();
	}

	public BrilaLioDocumentId PdfDocumentId { get; set; }
	public uint ObjNum { get; set; }
	public double Left { get; set; }
	public double Right { get; set; }
	public double Top { get; set; }
	public double Bottom { get; set; }
	public double LooseLeft { get; set; }
	public double LooseRight { get; set; }
	public double LooseTop { get; set; }
	public double LooseBottom { get; set; }
	public double Angle { get; set; }
	public string Contents { get; set; }

	private IntPtr ptr = IntPtr.Zero;
    private bool needClean;
    private tjuyfu structValue;

    internal MarshaledDocumentCharacter(IDocumentCharacter source)
    {
        PdfDocumentId = source.PdfDocumentId;
        ObjNum = source.ObjNum;
        Bottom = source.Bottom;
        Left = source.Left;
        Right = source.Right;
        Top = source.Top;
        LooseLeft = source.LooseLeft;
        LooseRight = source.LooseRight;
        LooseTop = source.LooseTop;
        LooseBottom = source.LooseBottom;
        Angle = source.Angle;
        Contents = source.Contents;
    }
    internal MarshaledDocumentCharacter()
    {

    }

    public MarshaledDocumentCharacter(BrilaLioDocumentId id, IntPtr pointer)
    {
        ptr = IntPtr.Zero;

        var structure = Marshal.PtrToStructure<tjuyfu>(pointer);

        Left = structure.jcbdmv;
        Right = structure.jcbdmw;
        Top = structure.jcbdmx;
        Bottom = structure.jcbdmy;
        LooseLeft = structure.jcbdmz;
        LooseRight = structure.jcbdna;
        LooseBottom = structure.jcbdnc;
        LooseTop = structure.jcbdnb;
        Angle = structure.jcbdnd;
        Contents = StringMarshaler.PointerToString(structure.jcbdmu, structure.jcbdmt);
        ObjNum = structure.jcbdms;
        PdfDocumentId = id;

        // This is the flag field GetPointer fills from table constant 0. When the native struct
        // carries zero there, the pointer goes to PdfiumInterop.FreeStruct only after every field
        // has been copied, so all reads must stay above this line.
        if (structure.jcbdne == 0) PdfiumInterop.FreeStruct(out pointer, EmbeddedConstants.GetInt32(5));
    }

    public void Dispose()
    {
        DeletePointer();
    }

    /// <summary>
    /// Every instance returns the same table constant, so hashed collections rely on Equals alone
    /// to tell instances apart.
    /// </summary>
    public override int GetHashCode()
    {
        return EmbeddedConstants.GetInt32(0);
    }

    public IntPtr GetPointer(IntPtr? existingPtr = null)
    {
        DeletePointer();

        var value = default(tjuyfu);
        value.jcbdmv = Left;
        value.jcbdmw = Right;
        value.jcbdmy = Bottom;
        value.jcbdmx = Top;
        value.jcbdmz = LooseLeft;
        value.jcbdna = LooseRight;
        value.jcbdnc = LooseBottom;
        value.jcbdnb = LooseTop;
        value.jcbdnd = Angle;
        value.jcbdms = ObjNum;
        value.jcbdmu = StringMarshaler.StringToWidePointer(Contents, out value.jcbdmt);
        value.jcbdne = EmbeddedConstants.GetInt32(0);
        structValue = value;
        // needClean records whether the caller supplied the buffer; only when none is given is a
        // new block of the struct's marshaled size allocated.
        needClean = existingPtr.HasValue;

        if (!existingPtr.HasValue) existingPtr = Marshal.AllocHGlobal(Marshal.SizeOf<tjuyfu>(value));
        ptr = existingPtr.Value;
        Marshal.StructureToPtr<tjuyfu>(value, existingPtr.Value, EmbeddedConstants.GetInt32(1) != 0);
        return existingPtr.Value;
    }
}
