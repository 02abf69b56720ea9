/*
 * TextObjectStruct is the native layout of a text object. MarshaledDocumentTextObject copies its
 * bounds, colour, object number and text into one and writes it to native memory in GetPointer.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Fields go to native memory in declaration order, since C# structs marshal sequentially by
/// default; reordering them changes the layout the native side reads.
/// </summary>
internal struct TextObjectStruct
{
	internal uint objNum = (uint)EmbeddedConstants.GetInt32(1);

	internal int contentsLength = EmbeddedConstants.GetInt32(1);

	internal IntPtr contents = IntPtr.Zero;

	internal double left = EmbeddedConstants.GetDouble(7);

	internal double right = EmbeddedConstants.GetDouble(7);

	internal double top = EmbeddedConstants.GetDouble(7);

	internal double bottom = EmbeddedConstants.GetDouble(7);

	internal uint red = (uint)EmbeddedConstants.GetInt32(1);

	internal uint green = (uint)EmbeddedConstants.GetInt32(1);

	internal uint blue = (uint)EmbeddedConstants.GetInt32(1);

	internal uint alpha = (uint)EmbeddedConstants.GetInt32(50);

	internal int managedFlag = EmbeddedConstants.GetInt32(0);

	/// <summary>
	/// C# requires an explicitly declared constructor in a struct that has field initializers. The
	/// initializers run only through new TextObjectStruct(), not through default(TextObjectStruct).
	/// </summary>
	public TextObjectStruct()
	{
	}
}

internal partial class MarshaledDocumentTextObject : IDocumentTextObject, IMarshalableStruct, IDisposable
{
	public static implicit operator nint(MarshaledDocumentTextObject settings)
	{
		return settings.GetPointer();
	}

	private bool needClean;
	private IntPtr ptr;
	private TextObjectStruct structValue;

	public BrilaLioDocumentId PdfDocumentId { get; set; }
	public uint ObjNum { get; set; }
	public double Left { get; set; }
	public double Right { get; set; }
	public double Top { get; set; }
	public double Bottom { get; set; }
	public Color Color { get; set; }
	public string Contents { get; set; }

	public void Dispose()
	{
		DeletePointer();
	}

	public override int GetHashCode()
	{
		return EmbeddedConstants.GetInt32(0);
	}

	public IntPtr GetPointer(IntPtr? existingPtr = null)
    {
        DeletePointer();

        // default leaves every field zero instead of its initializer value, so each field is
        // assigned below before the struct is written.
        var value = default(TextObjectStruct);
        value.left = Left;
        value.right = Right;
        value.bottom = Bottom;
        value.top = Top;
        // Color channels are bytes widened to uint, so each stays within 0 to 255.
        value.red = Color.R;
        value.green = Color.G;
        value.blue = Color.B;
        value.alpha = Color.A;
        value.objNum = ObjNum;
        value.contents = StringMarshaler.StringToWidePointer(Contents, out value.contentsLength);
        value.managedFlag = EmbeddedConstants.GetInt32(0);

        this.structValue = value;

        needClean = existingPtr.HasValue;

        if (!existingPtr.HasValue)
            existingPtr = Marshal.AllocHGlobal(Marshal.SizeOf<TextObjectStruct>(value));

        this.ptr = existingPtr.Value;
        Marshal.StructureToPtr<TextObjectStruct>(value, existingPtr.Value, EmbeddedConstants.GetInt32(1) != 0);
        return existingPtr.Value;
    }
}
