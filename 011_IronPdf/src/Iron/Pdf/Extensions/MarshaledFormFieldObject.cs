/*
 * Carries a form field's names, value, flags, choices and annotations, and flattens them into the
 * native tjuyfx struct. GetPointer first releases whatever the previous call allocated. It then
 * builds wide strings, a choice pointer block, a length block and one contiguous block of
 * annotation structs, each written in place by a temporary MarshaledFormFieldAnnotation.
 * DeletePointer frees every buffer recorded in structValue, so structValue must reflect the last
 * build. Dispose and the start of each GetPointer call both go through it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IronSoftware.Forms;
using IronSoftware;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal class MarshaledFormFieldObject : IFormFieldObject, IMarshalableStruct, IDisposable
{
    public static implicit operator nint(MarshaledFormFieldObject settings)
    {
        return settings.GetPointer();
    }

    private IntPtr ptr;
    private tjuyfx structValue;

    public List<IFormFieldAnnotation> Annotations { get; private set; }
    public BrilaLioClient Client { get; set; }
    public List<string> Choices { get; internal set; }
    public string DefaultAppearance { get; internal set; }
    public PdfFormFieldFlags FormFlags { get; internal set; }
    public string FormType { get; internal set; }
    public string FullName { get; internal set; }
    public int MaxLength { get; set; }
    public string Name { get; set; }
    public bool ReadOnly
    {
        // ReadOnly tests one flag bit from the constant table; its setter sets or clears that bit.
        get => FormFlags.HasFlag((PdfFormFieldFlags)EmbeddedConstants.GetInt32(0));
        set => FormFlags = value ? FormFlags | (PdfFormFieldFlags)EmbeddedConstants.GetInt32(0) : FormFlags & ~(PdfFormFieldFlags)EmbeddedConstants.GetInt32(0);
    }
    public string RichText { get; set; }
    public uint ObjNum { get; set; }
    public string ObjType { get; internal set; }
    public BrilaLioDocumentId PdfDocumentId { get; set; }
    /// <summary>
    /// Type is not stored; it returns the same table constant whatever the field holds.
    /// </summary>
    public PdfFormFieldType Type => (PdfFormFieldType)EmbeddedConstants.GetInt32(1);
    public string Value { get; set; }

    /// <summary>
    /// The ObjNum and FormFlags sum seeds the hash, then each string, each annotation's own
    /// GetHashCode and each choice are XORed in. Annotations and Choices must therefore be
    /// non-null.
    /// </summary>
    public override int GetHashCode()
    {
        var hash = (int)ObjNum + (int)FormFlags;
        hash ^= Name.Hash();
        hash ^= FullName.Hash();
        hash ^= Value.Hash();
        hash ^= ObjType.Hash();
        hash ^= FormType.Hash();
        hash ^= DefaultAppearance.Hash();

        foreach (var h in Annotations.Select(a => a.GetHashCode()))
            hash ^= h;

        foreach (var h in Choices.Select(c => c.Hash()))
            hash ^= h;

        return hash;
    }

    public void Dispose()
    {
        DeletePointer();
    }

    public IntPtr GetPointer(IntPtr? existingPtr = null)
    {
        // Frees the previous build first; otherwise every pointer held in structValue would be
        // lost when it is overwritten below.
        DeletePointer();

        var value = default(tjuyfx);
        value.pcvyvm = EmbeddedConstants.GetInt32(0);
        value.pcvyuq = ObjNum;
        value.pcvyvk = (int)FormFlags;

        value.pcvyvb = StringMarshaler.StringToWidePointer(Value, out value.pcvyva);
        value.pcvyvd = StringMarshaler.StringToWidePointer(RichText, out value.pcvyvc);
        value.pcvyuv = StringMarshaler.StringToWidePointer(DefaultAppearance, out value.pcvyuu);
        value.pcvyuz = StringMarshaler.StringToWidePointer(FullName, out value.pcvyuy);
        value.pcvyvh = StringMarshaler.StringToWidePointer(ObjType, out value.pcvyvg);
        value.pcvyvf = StringMarshaler.StringToWidePointer(FormType, out value.pcvyve);
        value.pcvyvl = MaxLength;
        value.pcvyux = StringMarshaler.StringToWidePointer(Name, out value.pcvyuw);
        value.pcvyur = Choices.Count;

        // Choices use the same two-block layout as annotation appearances: a block of string
        // pointers and a block of lengths sized by table constant 19 per entry.
        if (Choices.Count > EmbeddedConstants.GetInt32(1))
        {
            value.pcvyut = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
            value.pcvyus = Marshal.AllocHGlobal(EmbeddedConstants.GetInt32(19) * Choices.Count);

            int[] strings_Length = new int[Choices.Count];
            nint[] ptrs = new nint[Choices.Count];
            for (int i = EmbeddedConstants.GetInt32(1); i < Choices.Count; i += EmbeddedConstants.GetInt32(0))
                ptrs[i] = StringMarshaler.StringToWidePointer(Choices[i], out strings_Length[i]);

            Marshal.Copy(strings_Length, EmbeddedConstants.GetInt32(1), value.pcvyus, Choices.Count);
            Marshal.Copy(ptrs, EmbeddedConstants.GetInt32(1), value.pcvyut, Choices.Count);
        }
        else
        {
            value.pcvyut = IntPtr.Zero;
            value.pcvyus = IntPtr.Zero;
        }

        value.pcvyvi = Annotations.Count;
        if (value.pcvyvi > EmbeddedConstants.GetInt32(1))
        {
            // Annotation structs sit back to back: slot i starts at pcvyvj + i * annotHandleSize,
            // so slot 2 begins two struct sizes in. Each temporary annotation writes straight into
            // its slot.
            int annotHandleSize = Marshal.SizeOf<tjuyfw>();
            value.pcvyvj = Marshal.AllocHGlobal(annotHandleSize * Annotations.Count);

            for (int i = EmbeddedConstants.GetInt32(1); i < Annotations.Count; i += EmbeddedConstants.GetInt32(0))
            {
                IntPtr iptr = new IntPtr(value.pcvyvj.ToInt64() + i * annotHandleSize);
                MarshaledFormFieldAnnotation annot = new MarshaledFormFieldAnnotation(Annotations[i]);
                annot.GetPointer(iptr);
            }
        }
        else value.pcvyvj = IntPtr.Zero;
        
        structValue = value;

        existingPtr = Marshal.AllocHGlobal(Marshal.SizeOf<tjuyfx>(value));
        this.ptr = existingPtr.Value;
        Marshal.StructureToPtr<tjuyfx>(value, existingPtr.Value, EmbeddedConstants.GetInt32(1) != 0);
        return existingPtr.Value;
    }

    public void DeletePointer()
    {
        // Each string pointer is freed only if set, so a struct that was never built, or was
        // already reset, frees nothing here.
        if (structValue.pcvyvb != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyvb);
        if (structValue.pcvyvd != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyvd);
        if (structValue.pcvyuv != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyuv);
        if (structValue.pcvyuz != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyuz);
        if (structValue.pcvyvh != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyvh);
        if (structValue.pcvyvf != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyvf);
        if (structValue.pcvyux != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyux);
        if (structValue.pcvyut != IntPtr.Zero)
        {
            // The choice block holds one pointer per choice. Each is read back and freed before
            // the block itself, since freeing the block first would lose them.
            for (int i = 0; i < structValue.pcvyur; i++)
                Marshal.FreeHGlobal(Marshal.ReadIntPtr(structValue.pcvyut, i * IntPtr.Size));
            Marshal.FreeHGlobal(structValue.pcvyut);
        }
        if (structValue.pcvyus != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyus);
        if (structValue.pcvyvj != IntPtr.Zero) Marshal.FreeHGlobal(structValue.pcvyvj);
        // Resetting structValue to default clears every recorded pointer, so calling DeletePointer
        // twice in a row never frees one of these buffers twice.
        structValue = default(tjuyfx);
        if (ptr != IntPtr.Zero) Marshal.FreeHGlobal(ptr);
        ptr = IntPtr.Zero;
    }
}
