/*
 * Managed wrappers for form fields, images, path segments and paths that copy their properties
 * into sequential native structs in unmanaged memory, together with the struct layouts. Each
 * wrapper's GetPointer calls DeletePointer first. It then fills a struct value, allocates
 * unmanaged buffers for strings, image bytes or child arrays, and writes the struct into a
 * caller-supplied block or into one it allocates. Each wrapper saves the struct it wrote, the
 * block address and whether the caller owned that block, and FormFieldObject's DeletePointer uses
 * these to free its buffers. Parents fill child arrays by wrapping each element and passing that
 * element's slot address as the child's memory argument. The pointer constructors go the other way
 * and copy a native struct back into managed properties.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Holds one form field's name, value, flags, choices and annotations and flattens them into a
/// FormFieldInfo. Between GetPointer and the next DeletePointer, this object holds the string and
/// choice buffers it allocated, the annotation block, and the outer block unless the caller
/// supplied it.
/// </summary>
internal class FormFieldObject : IronSoftware.Forms.IFormFieldObject, IronSoftware.BrilaLioDocumentObject, IronSoftware.IDocumentObject, IronSoftware.Pdfium.IMarshalableStruct, System.IDisposable
{
    /// <summary>
    /// Address the last struct was written to. DeletePointer frees it only when usesExternalMemory
    /// is false.
    /// </summary>
    private nint nativePointer;
    /// <summary>
    /// Copy of the struct last written. Its pointer fields are the only record of the unmanaged
    /// strings and arrays that DeletePointer frees. It is reset to default afterwards, so its
    /// pointers become zero.
    /// </summary>
    private FormFieldInfo nativeSettings;
    /// <summary>
    /// True when GetPointer wrote into memory the caller supplied, such as a slot in a parent's
    /// array. The caller then owns that block.
    /// </summary>
    private bool usesExternalMemory;

    /// <summary>
    /// Each conversion runs GetPointer, which releases the previous native copy and allocates a new
    /// one, so a pointer from an earlier conversion no longer refers to live buffers.
    /// </summary>
    public static implicit operator nint(FormFieldObject settings) => settings.GetPointer();

    public System.Collections.Generic.List<IronSoftware.Forms.IFormFieldAnnotation> Annotations
    {
        get;
        private set;
    }

    public IronSoftware.Pdfium.BrilaLioClient Client
    {
        get;
        set;
    }

    public System.Collections.Generic.List<string> Choices
    {
        get;
        internal set;
    }

    public string DefaultAppearance
    {
        get;
        internal set;
    }

    public IronSoftware.Pdfium.PdfFormFieldFlags FormFlags
    {
        get;
        internal set;
    }

    public string FormType
    {
        get;
        internal set;
    }

    public string FullName
    {
        get;
        internal set;
    }

    public int MaxLength
    {
        get;
        set;
    }

    public string Name
    {
        get;
        set;
    }

    public bool ReadOnly
    {
        // Reads and writes only the ReadOnly bit. Setting false on flags that hold ReadOnly plus
        // one other bit leaves just the other bit.
        get => FormFlags.HasFlag(IronSoftware.Pdfium.PdfFormFieldFlags.ReadOnly);
        set => FormFlags = value
            ? FormFlags | IronSoftware.Pdfium.PdfFormFieldFlags.ReadOnly
            : FormFlags & ~IronSoftware.Pdfium.PdfFormFieldFlags.ReadOnly;
    }

    public string RichText
    {
        get;
        set;
    }

    public uint ObjNum
    {
        get;
        set;
    }

    public string ObjType
    {
        get;
        internal set;
    }

    public IronSoftware.IDocumentId DocumentId
    {
        get;
        set;
    }

    /// <summary>
    /// Returns the enum's zero value whatever else is set. GetPointer writes its own fixed type
    /// code instead of using this.
    /// </summary>
    public IronSoftware.Pdfium.PdfFormFieldType Type => default;

    public string Value
    {
        get;
        set;
    }

    public uint PageIndex
    {
        get;
        set;
    }

    /// <summary>
    /// Mixes the data with XOR, so the order of annotations and choices does not matter, and two
    /// identical choice hashes cancel out. Example: ObjNum 5 and FormFlags 1 seed 6 before the
    /// string hashes are mixed in. Both lists must be non-null, or Select throws.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = (int)ObjNum + (int)FormFlags;
        hashCode ^= IronSoftware.Pdfium.Extensions.Util.Hash(Name);
        hashCode ^= IronSoftware.Pdfium.Extensions.Util.Hash(FullName);
        hashCode ^= IronSoftware.Pdfium.Extensions.Util.Hash(Value);
        hashCode ^= IronSoftware.Pdfium.Extensions.Util.Hash(ObjType);
        hashCode ^= IronSoftware.Pdfium.Extensions.Util.Hash(FormType);
        hashCode ^= IronSoftware.Pdfium.Extensions.Util.Hash(DefaultAppearance);
        foreach (int num in Annotations.Select((a) => a.GetHashCode())) hashCode ^= num;
        foreach (int num in Choices.Select(c => IronSoftware.Pdfium.Extensions.Util.Hash(c))) hashCode ^= num;
        return hashCode;
    }

    /// <summary>
    /// Disposing frees only native memory. The managed properties stay usable, and a later
    /// GetPointer builds a fresh struct.
    /// </summary>
    public void Dispose() => DeletePointer();

    public nint GetPointer(System.Nullable<nint> memory = default)
    {
        // Earlier buffers are released first because their addresses live only in nativeSettings,
        // which this call overwrites.
        DeletePointer();
        FormFieldInfo settings = default;
        // Type is written as 1 for every field, independent of the Type property.
        settings.Type = 1;
        settings.ObjNum = ObjNum;
        settings.FormFlags = (int)FormFlags;
        // Each string becomes its own unmanaged wide-character buffer, and its size goes into the
        // matching size field through the out argument. DeletePointer frees each of these buffers.
        settings.ValuePointer = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(Value, out settings.ValueSize);
        settings.RichTextPointer = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(RichText, out settings.RichTextSize);
        settings.DefaultAppearancePointer = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(DefaultAppearance, out settings.DefaultAppearanceSize);
        settings.FullNamePointer = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(FullName, out settings.FullNameSize);
        settings.ObjTypePointer = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(ObjType, out settings.ObjTypeSize);
        settings.FormTypePointer = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(FormType, out settings.FormTypeSize);
        settings.MaxLength = MaxLength;
        settings.NamePointer = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(Name, out settings.NameSize);
        // Choices go out as two parallel unmanaged arrays, one of string pointers and one of the
        // returned sizes. With two choices in a 64-bit process, ChoicePointer gets 16 bytes for
        // two pointers and ChoiceStringSizePointer gets 8 bytes for two ints.
        settings.ChoiceCount = Choices.Count;
        if (Choices.Count > 0)
        {
            settings.ChoicePointer = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
            settings.ChoiceStringSizePointer = Marshal.AllocHGlobal(sizeof(int) * Choices.Count);
            var sizes = new int[Choices.Count];
            var pointers = new IntPtr[Choices.Count];
            for (int i = 0; i < Choices.Count; i++)
                pointers[i] = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(Choices[i], out sizes[i]);
            Marshal.Copy(sizes, 0, settings.ChoiceStringSizePointer, Choices.Count);
            Marshal.Copy(pointers, 0, settings.ChoicePointer, Choices.Count);
        }
        else
        {
            // Zero pointers with a zero count mark an empty list. DeletePointer checks
            // ChoicePointer against zero before reading any element.
            settings.ChoicePointer = IntPtr.Zero;
            settings.ChoiceStringSizePointer = IntPtr.Zero;
        }
        settings.AnnotationsCount = Annotations.Count;
        if (settings.AnnotationsCount > 0)
        {
            // Annotations sit back to back in one block, and element i starts at base + i *
            // structSize. With a 40-byte struct, the third annotation starts 80 bytes in.
            var structSize = Marshal.SizeOf<FormFieldAnnotationInfo>();
            settings.AnnotationsPointer = Marshal.AllocHGlobal(structSize * Annotations.Count);
            for (int i = 0; i < Annotations.Count; i++)
            {
                var pointer = new System.IntPtr(settings.AnnotationsPointer.ToInt64() + (i * structSize));
                // A FormFieldAnnotationObject is built for each annotation, and its GetPointer
                // receives the slot address as its memory argument.
                var temp = new FormFieldAnnotationObject(Annotations[i]);
                temp.GetPointer(pointer);
            }
        }
        else
            settings.AnnotationsPointer = IntPtr.Zero;

        // Saving the struct here is what lets DeletePointer find each buffer allocated above.
        nativeSettings = settings;
        usesExternalMemory = memory.HasValue;

        // A block the size of the marshaled struct is allocated only when the caller supplied
        // none. usesExternalMemory is then false, so DeletePointer frees it.
        memory ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));

        nativePointer = memory.Value;

        // fDeleteOld is false, so the old bytes at the destination are overwritten without any
        // attempt to free pointers inside them.
        Marshal.StructureToPtr(settings, memory.Value, false);

        return memory.Value;
    }
    public void DeletePointer()
    {
        // Works from the saved struct, so it frees what the last GetPointer allocated. On a fresh
        // object every pointer is zero, and Marshal.FreeHGlobal ignores zero.
        var s = nativeSettings;
        Marshal.FreeHGlobal(s.ValuePointer);
        Marshal.FreeHGlobal(s.RichTextPointer);
        Marshal.FreeHGlobal(s.DefaultAppearancePointer);
        Marshal.FreeHGlobal(s.FullNamePointer);
        Marshal.FreeHGlobal(s.ObjTypePointer);
        Marshal.FreeHGlobal(s.FormTypePointer);
        Marshal.FreeHGlobal(s.NamePointer);
        if (s.ChoicePointer != IntPtr.Zero)
        {
            // Each string pointer is read back from offset i * IntPtr.Size before the array
            // holding the pointers is freed. Freeing the array first would lose those addresses.
            for (int i = 0; i < s.ChoiceCount; i++)
                Marshal.FreeHGlobal(Marshal.ReadIntPtr(s.ChoicePointer, i * IntPtr.Size));
            Marshal.FreeHGlobal(s.ChoicePointer);
        }
        Marshal.FreeHGlobal(s.ChoiceStringSizePointer);
        Marshal.FreeHGlobal(s.AnnotationsPointer);
        // A caller-supplied block belongs to the caller and is left in place.
        if (!usesExternalMemory)
            Marshal.FreeHGlobal(nativePointer);
        // After this reset, a second call such as Dispose after an explicit DeletePointer finds
        // only zero pointers.
        nativeSettings = default;
        nativePointer = IntPtr.Zero;
    }
}

/// <summary>
/// Native layout of an image object. Fields marshal in declaration order, so reordering or
/// inserting a field changes what sits at each offset.
/// </summary>
internal struct ImageObjectInfo
{
    internal uint PageIndex;
    internal uint ObjNum;
    internal int ImageBytesCount;
    internal nint ImageBytesPointer;
    internal double Left;
    internal double Right;
    internal double Top;
    internal double Bottom;
    internal double ScaleX;
    internal double ScaleY;
    internal double TranslateX;
    internal double TranslateY;
    internal double A;
    internal double B;
    internal double C;
    internal double D;
    internal double E;
    internal double F;
    internal int ImageWidth;
    internal int ImageHeight;
    internal int ImageColorSpace;
    internal int ImagePixelFormat;
    internal int ImageCompression;
    internal int ImageChanged;
    /// <summary>
    /// When this is zero, the ImageObject pointer constructor passes the pointer to
    /// PdfiumInterop.FreeStruct after copying. GetPointer always writes 1.
    /// </summary>
    internal int ManagedOwned;
    /// <summary>
    /// These defaults apply only to new ImageObjectInfo(). A default(ImageObjectInfo), as used in
    /// ImageObject.GetPointer, skips this constructor and starts with every field at zero.
    /// </summary>
    public ImageObjectInfo()
    {
        ImageWidth = 0;
        ImageHeight = 0;
        ImageColorSpace = 0;
        ImagePixelFormat = 0;
        ImageCompression = 0;
        PageIndex = 0;
        ObjNum = 0;
        ImageBytesCount = 0;
        ImageBytesPointer = IntPtr.Zero;
        Left = ConstantPool.GetDouble(0);
        Right = ConstantPool.GetDouble(0);
        Top = ConstantPool.GetDouble(0);
        Bottom = ConstantPool.GetDouble(0);
        ScaleX = ConstantPool.GetDouble(8);
        ScaleY = ConstantPool.GetDouble(8);
        TranslateX = ConstantPool.GetDouble(0);
        TranslateY = ConstantPool.GetDouble(0);
        A = ConstantPool.GetDouble(0);
        B = ConstantPool.GetDouble(0);
        C = ConstantPool.GetDouble(0);
        D = ConstantPool.GetDouble(0);
        E = ConstantPool.GetDouble(0);
        F = ConstantPool.GetDouble(0);
        ManagedOwned = 1;
        ImageChanged = 0;
    }
}

internal partial class ImageObject : IronSoftware.BrilaLioImageObject, IronSoftware.BrilaLioDocumentObject, IronSoftware.IDocumentObject, IronSoftware.IDocumentImageObject, IronSoftware.IBoundedDocumentObject, IronSoftware.IBounded, IronSoftware.ITransformable, System.ICloneable, IronSoftware.IJsonSerializable, IronSoftware.Pdfium.IMarshalableStruct, System.IDisposable
{
    private bool usesExternalMemory;
    /// <summary>
    /// Struct written by the last GetPointer call.
    /// </summary>
    private ImageObjectInfo nativeInfo;

    /// <summary>
    /// Conversion calls GetPointer, so it throws when Image is null and otherwise rebuilds the
    /// native struct.
    /// </summary>
    public static implicit operator nint(ImageObject settings) => settings.GetPointer();

    public IronSoftware.Pdfium.BrilaLioClient Client
    {
        get;
        set;
    }

    public bool ImageChanged
    {
        get;
        private set;
    }

    public IronSoftware.IDocumentId DocumentId
    {
        get;
        set;
    }

    public uint ObjNum
    {
        get;
        set;
    }

    public uint PageIndex
    {
        get;
        set;
    }

    public IronSoftware.IAnyImage Image
    {
        get;
        set;
    }

    public double Rotation
    {
        get;
        set;
    }

    /// <summary>
    /// Address of the last written struct. It stays zero until GetPointer runs.
    /// </summary>
    private nint nativePointer = IntPtr.Zero;

    public System.Drawing.RectangleF BoundingBox
    {
        get;
        set;
    } = System.Drawing.RectangleF.Empty;

    public System.Drawing.PointF Scale
    {
        get;
        set;
    } = System.Drawing.PointF.Empty;

    public System.Drawing.PointF Translate
    {
        get;
        set;
    } = System.Drawing.PointF.Empty;

    public IronSoftware.MatrixStruct Matrix
    {
        get;
        set;
    } = new IronSoftware.MatrixStruct();

    /// <summary>
    /// Copies every property from another image object, including ImageChanged, whose setter is
    /// private.
    /// </summary>
    internal ImageObject(IronSoftware.BrilaLioImageObject objSource)
    {
        DocumentId = objSource.DocumentId;
        ObjNum = objSource.ObjNum;
        PageIndex = objSource.PageIndex;
        Scale = objSource.Scale;
        Translate = objSource.Translate;
        Rotation = objSource.Rotation;
        BoundingBox = objSource.BoundingBox;
        Matrix = objSource.Matrix;
        Image = objSource.Image;
        ImageChanged = objSource.ImageChanged;
    }
    internal ImageObject()
    {
    }
    /// <summary>
    /// Reads an ImageObjectInfo at pointer into properties. Image bytes are copied into a managed
    /// array before a struct with ManagedOwned zero is passed to FreeStruct, so the copy exists
    /// first.
    /// </summary>
    public ImageObject(IronSoftware.IDocumentId documentId, nint pointer)
    {
        var settings = Marshal.PtrToStructure<ImageObjectInfo>(pointer);
        PageIndex = settings.PageIndex;
        ObjNum = settings.ObjNum;
        DocumentId = documentId;
        Scale = new System.Drawing.PointF((float)settings.ScaleX, (float)settings.ScaleY);
        Translate = new System.Drawing.PointF((float)settings.TranslateX, (float)settings.TranslateY);
        // ImageObjectInfo has no rotation field, so Rotation is set to a fixed constant.
        Rotation = ConstantPool.GetDouble(0);
        // X is Left, Y is Top and width is Right minus Left. Height is Top minus Bottom times a
        // constant factor. Example: Left 10 and Right 110 give X 10 and width 100.
        BoundingBox = new System.Drawing.RectangleF((float)settings.Left, (float)settings.Top, (float)settings.Right - (float)settings.Left, ConstantPool.GetSingle(4) * ((float)settings.Top - (float)settings.Bottom));
        Matrix = new IronSoftware.MatrixStruct
        {
            A = settings.A,
            B = settings.B,
            C = settings.C,
            D = settings.D,
            E = settings.E,
            F = settings.F
        };
        ImageChanged = settings.ImageChanged != 0;
        // With no bytes, Image stays null.
        if (settings.ImageBytesCount > 0)
        {
            var array = new byte[settings.ImageBytesCount];
            Marshal.Copy(settings.ImageBytesPointer, array, 0, settings.ImageBytesCount);
            // FromBytes decodes the managed copy, so the result does not depend on the native
            // buffer afterwards.
            Image = IronSoftware.Drawing.AnyBitmap.FromBytes(array);
        }

        if (settings.ManagedOwned == 0)
        {
            IronSoftware.Pdfium.PdfiumInterop.FreeStruct(
               out pointer,
               ConstantPool.GetInt32(2));
        }
    }

    public void Dispose() => DeletePointer();

    /// <summary>
    /// Every instance returns the same hash, so hash-based collections put all image objects in one
    /// bucket and rely on Equals.
    /// </summary>
    public override int GetHashCode() => 1;

    /// <summary>
    /// Flattens the object into an ImageObjectInfo and writes the image as JPEG bytes in a separate
    /// buffer. A null Image is rejected before DeletePointer runs, so the previous native copy
    /// survives the exception.
    /// </summary>
    public nint GetPointer(System.Nullable<nint> memory = default)
    {
        if (Image == null)
            throw new IronSoftware.Exceptions.IronSoftwareNativeException(StringPool.Get(140468));

        DeletePointer();
        // default skips the struct's parameterless constructor, so any field not assigned below
        // stays zero.
        ImageObjectInfo settings = default;
        settings.ObjNum = ObjNum;
        settings.PageIndex = PageIndex;
        settings.ScaleX = Scale.X;
        settings.ScaleY = Scale.Y;
        settings.TranslateX = Translate.X;
        settings.TranslateY = Translate.Y;
        settings.Left = BoundingBox.Left;
        settings.Right = BoundingBox.Right;
        settings.Top = BoundingBox.Top;
        settings.Bottom = BoundingBox.Bottom;
        settings.A = Matrix.A;
        settings.B = Matrix.B;
        settings.C = Matrix.C;
        settings.D = Matrix.D;
        settings.E = Matrix.E;
        settings.F = Matrix.F;
        if (Image != null)
        {
            // The image is re-encoded as JPEG whatever its source format, and the format codes
            // below are the same fixed values for every image.
            var bytes = Image.ExportBytesAsJpg();

            settings.ImageBytesCount = bytes.Length;
            // The buffer matches the export length. A 5,000-byte export allocates 5,000 bytes and
            // sets ImageBytesCount to 5000.
            settings.ImageBytesPointer = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, settings.ImageBytesPointer, bytes.Length);

            settings.ImagePixelFormat = ConstantPool.GetInt32(5);
            settings.ImageColorSpace = ConstantPool.GetInt32(3);
            settings.ImageCompression = 1;
            settings.ImageWidth = Image.Width;
            settings.ImageHeight = Image.Height;
        }
        else
        {
            settings.ImageBytesCount = 0;
            settings.ImageBytesPointer = IntPtr.Zero;
            settings.ImagePixelFormat = 0;
            settings.ImageColorSpace = 0;
            settings.ImageCompression = -1;
            settings.ImageWidth = 0;
            settings.ImageHeight = 0;
        }
        settings.ImageChanged = ImageChanged ? 1 : 0;
        // ManagedOwned 1 tells the pointer constructor not to call FreeStruct on this struct.
        settings.ManagedOwned = 1;

        nativeInfo = settings;
        usesExternalMemory = memory.HasValue;

        // A block is allocated only when none was passed, and usesExternalMemory records which
        // case applied.
        memory ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));

        nativePointer = memory.Value;
        Marshal.StructureToPtr(settings, memory.Value, false);
        return memory.Value;
    }
    /// <summary>
    /// Maps a code through a switch on its offset from a fixed base. Each listed offset has its own
    /// result, and any other input, including offsets 3 to 8, gets the default result.
    /// </summary>
    internal static int MapCode(int code)
    {
        switch (code - unchecked(635906105 + -635906046))
        {
        case 0:
            return unchecked(-(-(~136885623 + 136885512) >> 4));
        case 1:
            return ~unchecked(-(-(47432783) ^ 47432783));
        case 2:
            return ~(~unchecked(513351034 - 513351547) >> 5);
        case 9:
            return unchecked((~729464542 ^ -710530057) - 19098440);
        case 12:
            return unchecked(~(148711699 << 2) - -594846684);
        case 10:
            return ~unchecked((340210119 ^ 594516733) - 536778149 + -388633510) >> 2;
        case 11:
            return unchecked((-335780160 ^ -529460258) - -320695151 - 514515210);
        case 13:
            return ~unchecked(-~56718944) ^ 56718869;
        default:
            return unchecked(~(-1499230 << 4 ^ 106018875) - 121617900) >> 3;
        }
    }
}

/// <summary>
/// Native layout of a path object, marshaled in declaration order. Its segments are SegmentCount
/// structs placed contiguously at SegmentsPointer.
/// </summary>
internal struct PathObjectInfo
{
    internal uint PageIndex;
    internal uint ObjNum;
    internal double Left;
    internal double Right;
    internal double Top;
    internal double Bottom;
    internal double ScaleX;
    internal double ScaleY;
    internal double TranslateX;
    internal double TranslateY;
    internal double A;
    internal double B;
    internal double C;
    internal double D;
    internal double E;
    internal double F;
    /// <summary>
    /// Each color channel is a uint holding a 0–255 byte value copied from System.Drawing.Color.
    /// </summary>
    internal uint FillColorR;
    internal uint FillColorG;
    internal uint FillColorB;
    internal uint FillColorA;
    internal int FillMode;
    internal uint StrokeColorR;
    internal uint StrokeColorG;
    internal uint StrokeColorB;
    internal uint StrokeColorA;
    internal int IsStroked;
    internal int SegmentCount;
    internal nint SegmentsPointer;
    internal int ReferenceCount;
    /// <summary>
    /// Runs only for new PathObjectInfo(). PathObject.GetPointer starts from default and assigns
    /// its own values.
    /// </summary>
    public PathObjectInfo()
    {
        PageIndex = 0;
        ObjNum = 0;
        Left = ConstantPool.GetDouble(0);
        Right = ConstantPool.GetDouble(0);
        Top = ConstantPool.GetDouble(0);
        Bottom = ConstantPool.GetDouble(0);
        ScaleX = ConstantPool.GetDouble(8);
        ScaleY = ConstantPool.GetDouble(8);
        TranslateX = ConstantPool.GetDouble(0);
        TranslateY = ConstantPool.GetDouble(0);
        A = ConstantPool.GetDouble(0);
        B = ConstantPool.GetDouble(0);
        C = ConstantPool.GetDouble(0);
        D = ConstantPool.GetDouble(0);
        E = ConstantPool.GetDouble(0);
        F = ConstantPool.GetDouble(0);
        FillColorR = 0;
        FillColorG = 0;
        FillColorB = 0;
        FillColorA = (uint)ConstantPool.GetInt32(330);
        FillMode = 0;
        StrokeColorR = 0;
        StrokeColorG = 0;
        StrokeColorB = 0;
        StrokeColorA = (uint)ConstantPool.GetInt32(330);
        IsStroked = 0;
        SegmentCount = 0;
        SegmentsPointer = IntPtr.Zero;
        ReferenceCount = 1;
    }
}

internal partial class PathSegmentObject : IronSoftware.IPathSegment, IronSoftware.Pdfium.IMarshalableStruct, System.IDisposable
{
    private bool usesExternalMemory;
    /// <summary>
    /// Struct written by the last GetPointer. Its block comes from the caller when PathObject
    /// writes into its segment array.
    /// </summary>
    private PathSegmentInfo nativeInfo;

    /// <summary>
    /// Each conversion runs GetPointer and writes a new native segment struct.
    /// </summary>
    public static implicit operator nint(PathSegmentObject settings) => settings.GetPointer();

    public bool IsClose
    {
        get;
        set;
    }

    private nint nativePointer = IntPtr.Zero;

    public System.Drawing.PointF Coordinate
    {
        get;
        set;
    } = System.Drawing.PointF.Empty;

    /// <summary>
    /// Starts as -1 cast to the enum. Both constructors here assign a real type.
    /// </summary>
    public IronSoftware.PathSegmentTypes Type
    {
        get;
        set;
    } = (IronSoftware.PathSegmentTypes)(-1);

    /// <summary>
    /// Copies a native PathSegmentInfo into properties. Any nonzero IsClose, such as 2, reads as
    /// true.
    /// </summary>
    internal PathSegmentObject(IronSoftware.IDocumentId ownerDocumentId, nint pointer)
    {
        var settings = Marshal.PtrToStructure<PathSegmentInfo>(pointer);
        Type = (IronSoftware.PathSegmentTypes)settings.Type;
        IsClose = settings.IsClose != 0;
        Coordinate = new System.Drawing.PointF((float)settings.X, (float)settings.Y);
    }

    /// <summary>
    /// Copies type, close flag and coordinate from any IPathSegment. PathObject uses this to wrap
    /// each point before marshaling.
    /// </summary>
    internal PathSegmentObject(IronSoftware.IPathSegment source)
    {
        Type = source.Type;
        IsClose = source.IsClose;
        Coordinate = source.Coordinate;
    }

    /// <summary>
    /// Writes one segment struct. When PathObject passes a slot in its segment array, nothing is
    /// allocated here. Otherwise a block the size of PathSegmentInfo is allocated.
    /// </summary>
    public nint GetPointer(System.Nullable<nint> memory = default)
    {
        DeletePointer();
        PathSegmentInfo settings;
        settings.Type = (int)Type;
        settings.IsClose = IsClose ? 1 : 0;
        settings.X = Coordinate.X;
        settings.Y = Coordinate.Y;
        // A freshly written segment always starts with ReferenceCount 1.
        settings.ReferenceCount = 1;
        nativeInfo = settings;
        usesExternalMemory = memory.HasValue;

        // Same allocation rule as the other wrappers, written as an explicit HasValue check.
        if (!memory.HasValue)
            memory = Marshal.AllocHGlobal(Marshal.SizeOf(settings));

        nativePointer = memory.Value;

        Marshal.StructureToPtr(settings, memory.Value, false);
        return memory.Value;
    }

    public void Dispose() => DeletePointer();
}

internal partial class PathObject : IronSoftware.BrilaLioPathObject, IronSoftware.BrilaLioDocumentObject, IronSoftware.IDocumentObject, IronSoftware.IDocumentPathObject, IronSoftware.IBoundedDocumentObject, IronSoftware.IBounded, IronSoftware.ITransformable, IronSoftware.IColored, System.ICloneable, IronSoftware.Abstractions.IDocumentLayoutFriendly, IronSoftware.IJsonSerializable, IronSoftware.Pdfium.IMarshalableStruct, System.IDisposable
{
    private bool usesExternalMemory;
    private nint nativePointer;
    /// <summary>
    /// Struct written by the last GetPointer call.
    /// </summary>
    private PathObjectInfo nativeInfo;

    /// <summary>
    /// Each conversion runs GetPointer, building a fresh struct and segment array.
    /// </summary>
    public static implicit operator nint(PathObject settings) => settings.GetPointer();

    public IronSoftware.Abstractions.LayoutAnchorOrigins AnchorOrigin
    {
        get;
        set;
    }

    public IronSoftware.Abstractions.LayoutAnchorStyles AnchorStyle
    {
        get;
        set;
    }

    public IronSoftware.Abstractions.LayoutZOrders ZOrder
    {
        get;
        set;
    }

    public IronSoftware.Pdfium.BrilaLioClient Client
    {
        get;
        set;
    }

    public IronSoftware.IDocumentId DocumentId
    {
        get;
        set;
    }

    public IronSoftware.PathFillModes FillMode
    {
        get;
        set;
    }

    public bool IsStroked
    {
        get;
        set;
    }

    public uint ObjNum
    {
        get;
        set;
    }

    public uint PageIndex
    {
        get;
        set;
    }

    public System.Collections.Generic.IReadOnlyCollection<IronSoftware.IPathSegment> Points
    {
        get;
        set;
    }

    public System.Drawing.RectangleF BoundingBox
    {
        get;
        set;
    }

    public System.Drawing.PointF Scale
    {
        get;
        set;
    }

    public System.Drawing.PointF Translate
    {
        get;
        set;
    }

    public double Rotation
    {
        get;
        set;
    }

    public IronSoftware.MatrixStruct Matrix
    {
        get;
        set;
    }

    public System.Drawing.Color FillColor
    {
        get;
        set;
    }

    public System.Drawing.Color StrokeColor
    {
        get;
        set;
    }
    public void Dispose() => DeletePointer();

    /// <summary>
    /// A constant hash puts all path objects in one bucket of a hashed collection, leaving the work
    /// to Equals.
    /// </summary>
    public override int GetHashCode() => 1;
    /// <summary>
    /// Flattens the path into a PathObjectInfo plus one contiguous PathSegmentInfo array. Points
    /// must be non-null. An empty collection writes SegmentCount 0 and a zero SegmentsPointer.
    /// </summary>
    public nint GetPointer(System.Nullable<nint> memory = default)
    {
        DeletePointer();
        PathObjectInfo settings = default;
        // Channels are copied byte by byte: Color.FromArgb(128, 255, 0, 0) gives R 255, G 0, B 0
        // and A 128.
        settings.FillColorR = FillColor.R;
        settings.FillColorG = FillColor.G;
        settings.FillColorB = FillColor.B;
        settings.FillColorA = FillColor.A;
        settings.FillMode = (int)FillMode;
        settings.StrokeColorR = StrokeColor.R;
        settings.StrokeColorG = StrokeColor.G;
        settings.StrokeColorB = StrokeColor.B;
        settings.StrokeColorA = StrokeColor.A;
        settings.IsStroked = IsStroked ? 1 : 0;
        settings.ObjNum = ObjNum;
        settings.PageIndex = PageIndex;
        settings.ScaleX = Scale.X;
        settings.ScaleY = Scale.Y;
        settings.TranslateX = Translate.X;
        settings.TranslateY = Translate.Y;
        settings.Left = BoundingBox.Left;
        settings.Right = BoundingBox.Right;
        settings.Top = BoundingBox.Top;
        settings.Bottom = BoundingBox.Bottom;
        // The same Points.Count sizes the segment block below, so the count and the array agree.
        settings.SegmentCount = Points.Count;
        settings.A = Matrix.A;
        settings.B = Matrix.B;
        settings.C = Matrix.C;
        settings.D = Matrix.D;
        settings.E = Matrix.E;
        settings.F = Matrix.F;
        if (Points.Count > 0)
        {
            var structSize = Marshal.SizeOf<PathSegmentInfo>();
            settings.SegmentsPointer = Marshal.AllocHGlobal(structSize * Points.Count);
            // IReadOnlyCollection has no indexer, so the points are copied to an array once.
            var cache = Points.ToArray();
            for (int i = 0; i < Points.Count; i++)
            {
                // Segment i sits at base + i * structSize. With three points and a 24-byte struct,
                // the block is 72 bytes and the last segment starts at 48.
                var pointer = new System.IntPtr(settings.SegmentsPointer.ToInt64() + (i * structSize));
                // Each point is wrapped and its GetPointer gets the slot address, so the wrapper
                // allocates nothing itself.
                var temp = new PathSegmentObject(cache[i]);
                temp.GetPointer(pointer);
            }
        }
        else
            settings.SegmentsPointer = IntPtr.Zero;
        settings.ReferenceCount = 1;

        nativeInfo = settings;
        usesExternalMemory = memory.HasValue;
        memory ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));

        nativePointer = memory.Value;

        // fDeleteOld false overwrites the block without releasing pointers in its old contents.
        Marshal.StructureToPtr(settings, memory.Value, false);

        return memory.Value;
    }
}

/// <summary>
/// Native page object layout, marshaled in declaration order. It repeats the bounds, scale,
/// translate, matrix and color fields of the image and path layouts. It adds a kind-tagged data
/// buffer, rotation, size, spacing, mode, stroke width and another pointer.
/// </summary>
internal struct PageObjectInfo
{
    internal uint PageIndex;
    internal uint ObjNum;
    internal int DataLength;
    internal int DataKind;
    internal nint DataPointer;
    internal double Left;
    internal double Right;
    internal double Top;
    internal double Bottom;
    internal double ScaleX;
    internal double ScaleY;
    internal double TranslateX;
    internal double TranslateY;
    internal double Rotation;
    internal double Size;
    internal double Spacing;
    internal int Mode;
    internal double A;
    internal double B;
    internal double C;
    internal double D;
    internal double E;
    internal double F;
    internal uint FillColorR;
    internal uint FillColorG;
    internal uint FillColorB;
    internal uint FillColorA;
    internal uint StrokeColorR;
    internal uint StrokeColorG;
    internal uint StrokeColorB;
    internal uint StrokeColorA;
    internal int IsStroked;
    internal float StrokeWidth;
    internal nint AuxPointer;
    internal int ReferenceCount;
    /// <summary>
    /// These defaults apply only through new PageObjectInfo(). default(PageObjectInfo) leaves every
    /// field at zero, including ReferenceCount.
    /// </summary>
    public PageObjectInfo()
    {
        PageIndex = 0;
        ObjNum = 0;
        DataLength = 0;
        DataKind = 0;
        DataPointer = IntPtr.Zero;
        Left = ConstantPool.GetDouble(0);
        Right = ConstantPool.GetDouble(0);
        Top = ConstantPool.GetDouble(0);
        Bottom = ConstantPool.GetDouble(0);
        ScaleX = ConstantPool.GetDouble(8);
        ScaleY = ConstantPool.GetDouble(8);
        TranslateX = ConstantPool.GetDouble(0);
        TranslateY = ConstantPool.GetDouble(0);
        Rotation = ConstantPool.GetDouble(0);
        Size = ConstantPool.GetDouble(0);
        Spacing = ConstantPool.GetDouble(0);
        Mode = 0;
        A = ConstantPool.GetDouble(0);
        B = ConstantPool.GetDouble(0);
        C = ConstantPool.GetDouble(0);
        D = ConstantPool.GetDouble(0);
        E = ConstantPool.GetDouble(0);
        F = ConstantPool.GetDouble(0);
        FillColorR = 0;
        FillColorG = 0;
        FillColorB = 0;
        FillColorA = (uint)ConstantPool.GetInt32(330);
        StrokeColorR = 0;
        StrokeColorG = 0;
        StrokeColorB = 0;
        StrokeColorA = (uint)ConstantPool.GetInt32(330);
        IsStroked = 0;
        // StrokeWidth is a float, so its default comes from GetSingle rather than GetDouble.
        StrokeWidth = ConstantPool.GetSingle(2);
        AuxPointer = IntPtr.Zero;
        ReferenceCount = 1;
    }
}
