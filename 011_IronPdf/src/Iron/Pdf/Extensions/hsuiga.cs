/*
 * Holds a PDF form field's properties in managed form and converts them to and from a native
 * hsuify struct. One constructor reads that struct from a native pointer: it turns its string
 * pointers into trimmed strings, and expands its choice arrays and annotation block into Choices
 * and into hsuifz objects that point back to this field. Another constructor copies from any
 * IFormFieldObject. GetPointer goes the other way, building a new hsuify with wide-string copies,
 * choice arrays and an inline annotation array, and returns the unmanaged block it was written to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;

namespace Iron.Pdf.Extensions
{
  internal class hsuiga : IFormFieldObject, BrilaLioDocumentObject, IDocumentObject, IMarshalableStruct, IDisposable
  {
    /// <summary>
    /// Address of the block most recently written by GetPointer; the nativeSettings field below
    /// keeps the struct that was copied into it.
    /// </summary>
    private nint intPtr = IntPtr.Zero;
    private hsuify nativeSettings;
    private List<IFormFieldAnnotation> annotations = new List<IFormFieldAnnotation>();
    private List<string> choices = new List<string>();

    /// <summary>
    /// Each conversion calls GetPointer, which allocates unmanaged memory and copies every string
    /// again, so convert once and reuse the value.
    /// </summary>
    public static implicit operator nint(hsuiga settings) => settings.GetPointer();

    public List<IFormFieldAnnotation> Annotations
    {
      get => annotations;
      private set => annotations = value;
    }

    public BrilaLioClient Client
    {
      get => client;
      set => client = value;
    }

    public List<string> Choices
    {
      get => choices;
      internal set => choices = value;
    }

    public string DefaultAppearance
    {
      get => defaultAppearance;
      internal set => defaultAppearance = value;
    }

    public PdfFormFieldFlags FormFlags
    {
      get => formFlags;
      internal set => formFlags = value;
    }

    public string FormType
    {
      get => formType;
      internal set => formType = value;
    }

    public string FullName
    {
      get => fullName;
      internal set => fullName = value;
    }

    public int MaxLength
    {
      get => maxLength;
      set => maxLength = value;
    }

    public string Name
    {
      get => name;
      set => name = value;
    }

    /// <summary>
    /// Has no field of its own and is backed by the ReadOnly bit of FormFlags. Setting true on
    /// empty flags yields just that bit, and setting false clears only that bit, leaving any other
    /// flags as they were.
    /// </summary>
    public bool ReadOnly
    {
      get => FormFlags.HasFlag(PdfFormFieldFlags.ReadOnly);
      set => FormFlags = value ? FormFlags | PdfFormFieldFlags.ReadOnly : FormFlags & ~PdfFormFieldFlags.ReadOnly;
    }

    public string RichText
    {
      get => richText;
      set => richText = value;
    }

    public uint ObjNum
    {
      get => objNum;
      set => objNum = value;
    }

    public string ObjType
    {
      get => objType;
      internal set => objType = value;
    }

    public BrilaLioDocumentId PdfDocumentId
    {
      get => pdfDocumentId;
      set => pdfDocumentId = value;
    }

    /// <summary>
    /// Always reports Unknown; the field kind is not derived from FormType or FormFlags here.
    /// </summary>
    public PdfFormFieldType Type => PdfFormFieldType.Unknown;

    public string Value
    {
      get => value;
      set => this.value = value;
    }

    internal hsuiga()
    {
    }

    /// <summary>
    /// The lists are assigned by reference, so Annotations and Choices are shared with the source
    /// rather than duplicated. MaxLength, RichText, Client and PdfDocumentId keep their defaults.
    /// </summary>
    internal hsuiga(IFormFieldObject useFormFieldObject)
    {
      Annotations = useFormFieldObject.Annotations;
      Choices = useFormFieldObject.Choices;
      DefaultAppearance = useFormFieldObject.DefaultAppearance;
      FormFlags = useFormFieldObject.FormFlags;
      FullName = useFormFieldObject.FullName;
      FormType = useFormFieldObject.FormType;
      ObjNum = useFormFieldObject.ObjNum;
      ObjType = useFormFieldObject.ObjType;
      Name = useFormFieldObject.Name;
      Value = useFormFieldObject.Value;
    }

    /// <summary>
    /// documentId is stored on this field and is also handed to every annotation built from the
    /// native block.
    /// </summary>
    internal hsuiga(BrilaLioDocumentId documentId, nint pointer)
    {
      PdfDocumentId = documentId;

      var nativeSettings = Marshal.PtrToStructure<hsuify>(pointer);

      // Each string is read from a pointer plus its paired int, and ?.Trim() keeps a null result
      // null.
      DefaultAppearance = StringMarshaler.PointerToString(
        nativeSettings.tpmqca,
        nativeSettings.tpmqbz)?.Trim();

      FormFlags = (PdfFormFieldFlags)nativeSettings.tpmqcp;
      ObjNum = nativeSettings.tpmqbv;
      Name = StringMarshaler.PointerToString(nativeSettings.tpmqcc, nativeSettings.tpmqcb)?.Trim();
      FormType = StringMarshaler.PointerToString(nativeSettings.tpmqck, nativeSettings.tpmqcj)?.Trim();
      FullName = StringMarshaler.PointerToString(nativeSettings.tpmqce, nativeSettings.tpmqcd)?.Trim();
      ObjType = StringMarshaler.PointerToString(nativeSettings.tpmqcm, nativeSettings.tpmqcl)?.Trim();
      Value = StringMarshaler.PointerToString(nativeSettings.tpmqcg, nativeSettings.tpmqcf)?.Trim();

      // Choices arrive as two parallel native arrays of tpmqbw entries, ints at tpmqbx and string
      // pointers at tpmqby. Both are copied to managed arrays before any string is read, and entry
      // i of each describes the same choice.
      if (nativeSettings.tpmqbw > 0)
      {
        int[] intArray = new int[nativeSettings.tpmqbw];
        nint[] pointerArray = new nint[nativeSettings.tpmqbw];
        Marshal.Copy(nativeSettings.tpmqbx, intArray, 0, nativeSettings.tpmqbw);
        Marshal.Copy(nativeSettings.tpmqby, pointerArray, 0, nativeSettings.tpmqbw);

        for (int i = 0; i < nativeSettings.tpmqbw; i++)
        {
          string choice = StringMarshaler.PointerToString(pointerArray[i], intArray[i]);
          Choices.Add(choice.Trim());
        }
      }

      // Annotations lie back to back in one block at tpmqco, spaced by the size of hsuifx. For
      // example, with a size of 40, entry 2 starts 80 bytes past tpmqco.
      if (nativeSettings.tpmqcn > 0)
      {
        int size = Marshal.SizeOf<hsuifx>();
        for (int i = 0; i < nativeSettings.tpmqcn; i++)
        {
          nint structPtr = new IntPtr(((IntPtr)nativeSettings.tpmqco).ToInt64() + (i * size));
          hsuifz annotation = new hsuifz(documentId, structPtr);
          annotation.FormField = this;
          Annotations.Add(annotation);
        }
      }

      // A struct is released here only when its tpmqcr is 0. GetPointer always writes 1, so a
      // struct built by this class is not freed by this path.
      if (nativeSettings.tpmqcr == 0)
        PdfiumInterop.FreeStruct(out pointer, hsuigx.kkdmsy(5));
    }

    /// <summary>
    /// Starts from ObjNum plus the flag bits, then XORs in each string, annotation and choice hash.
    /// Because of the XOR, list order does not change the result, and two equal entries cancel each
    /// other out.
    /// </summary>
    public override int GetHashCode()
    {
      int hash = (int)ObjNum + (int)FormFlags;
      hash ^= Util.Hash(Name);
      hash ^= Util.Hash(FullName);
      hash ^= Util.Hash(Value);
      hash ^= Util.Hash(ObjType);
      hash ^= Util.Hash(FormType);
      hash ^= Util.Hash(DefaultAppearance);
      foreach (int sourceHash in Annotations.Select(x => x.GetHashCode()))
        hash ^= sourceHash;
      foreach (int sourceHash in Choices.Select(x => Util.Hash(x)))
        hash ^= sourceHash;
      return hash;
    }

    public void Dispose() =>
      DeletePointer();

    public nint GetPointer(nint? pointer = null)
    {
      DeletePointer();
      hsuify nativeSettings = default;
      // Set to 1 so the reading constructor will not free this struct.
      nativeSettings.tpmqcr = 1;
      nativeSettings.tpmqbv = ObjNum;
      nativeSettings.tpmqcp = (int)FormFlags;
      nativeSettings.tpmqcg = StringMarshaler.StringToWidePointer(Value, out nativeSettings.tpmqcf);
      nativeSettings.tpmqci = StringMarshaler.StringToWidePointer(RichText, out nativeSettings.tpmqch);
      nativeSettings.tpmqca = StringMarshaler.StringToWidePointer(
        DefaultAppearance,
        out nativeSettings.tpmqbz);
      nativeSettings.tpmqce = StringMarshaler.StringToWidePointer(FullName, out nativeSettings.tpmqcd);
      nativeSettings.tpmqcm = StringMarshaler.StringToWidePointer(ObjType, out nativeSettings.tpmqcl);
      nativeSettings.tpmqck = StringMarshaler.StringToWidePointer(FormType, out nativeSettings.tpmqcj);
      nativeSettings.tpmqcq = MaxLength;
      nativeSettings.tpmqcc = StringMarshaler.StringToWidePointer(Name, out nativeSettings.tpmqcb);
      nativeSettings.tpmqbw = Choices.Count;

      // With choices, one unmanaged array of pointer-sized slots and one of ints are allocated and
      // filled in the same order, so slot i of both describes Choices[i]. With no choices, both
      // pointers are zero.
      if (Choices.Count > 0)
      {
        nativeSettings.tpmqby = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
        nativeSettings.tpmqbx = Marshal.AllocHGlobal(sizeof(int) * Choices.Count);
        int[] indexArray = new int[Choices.Count];
        nint[] pointerArray = new nint[Choices.Count];
        for (int i = 0; i < Choices.Count; i++)
          pointerArray[i] = StringMarshaler.StringToWidePointer(Choices[i], out indexArray[i]);
        Marshal.Copy(indexArray, 0, nativeSettings.tpmqbx, Choices.Count);
        Marshal.Copy(pointerArray, 0, nativeSettings.tpmqby, Choices.Count);
      }
      else
      {
        nativeSettings.tpmqby = IntPtr.Zero;
        nativeSettings.tpmqbx = IntPtr.Zero;
      }

      nativeSettings.tpmqcn = Annotations.Count;
      // Each annotation is rewrapped as hsuifz and written straight into its slot of one
      // contiguous block, using the same hsuifx stride as the reading constructor.
      if (nativeSettings.tpmqcn > 0)
      {
        int size = Marshal.SizeOf<hsuifx>();
        nativeSettings.tpmqco = Marshal.AllocHGlobal(size * Annotations.Count);
        for (int i = 0; i < Annotations.Count; i++)
        {
          nint structPtr = new IntPtr(((IntPtr)nativeSettings.tpmqco).ToInt64() + (i * size));
          hsuifz annotation = new hsuifz(Annotations[i]);
          annotation.GetPointer(structPtr);
        }
      }
      else
        nativeSettings.tpmqco = IntPtr.Zero;

      // The finished struct is kept in nativeSettings. The pointer argument is replaced by a new
      // allocation sized for hsuify, so the returned address is always a fresh block, which is
      // also recorded in intPtr.
      this.nativeSettings = nativeSettings;
      pointer = Marshal.AllocHGlobal(Marshal.SizeOf(nativeSettings));
      intPtr = pointer.Value;
      Marshal.StructureToPtr(nativeSettings, pointer.Value, false);
      return pointer.Value;
    }

    public void DeletePointer()
    {
    }

    private BrilaLioClient client;
    private string defaultAppearance;
    private PdfFormFieldFlags formFlags;
    private string formType;
    private string fullName;
    private int maxLength;
    private string name;
    private string richText;
    private uint objNum;
    private string objType;
    private BrilaLioDocumentId pdfDocumentId;
    private string value;
  }
}
