/*
 * Moves text-object data between managed properties and the native struct ufuwme. One constructor
 * copies another text object through its interfaces, and another reads a struct from a native
 * pointer and may free it. GetPointer writes the current properties into an unmanaged block. The
 * block, the cached nativeStruct and the font descriptor from the last GetPointer call belong to
 * the instance. DeletePointer releases them, and both Dispose and the finalizer call it.
 */
namespace Iron.Pdf.Extensions
{
    using IronSoftware;
    using IronSoftware.Pdfium;
    using IronSoftware.Pdfium.Structs;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    internal partial class MarshalableTextObject : IronSoftware.BrilaLioTextObject, IronSoftware.BrilaLioDocumentObject, IronSoftware.IDocumentObject, IronSoftware.IDocumentTextObject, IronSoftware.IBoundedDocumentObject, IronSoftware.IBounded, IronSoftware.ITransformable, IronSoftware.IColored, System.ICloneable, IronSoftware.IJsonSerializable, IronSoftware.Pdfium.IMarshalableStruct, System.IDisposable
    {
        /// <summary>
        /// When true, the block at pointer belongs to whoever passed the buffer to GetPointer, and
        /// DeletePointer does not free it.
        /// </summary>
        private bool isExternalBuffer;
        /// <summary>
        /// Copy of the struct last written, kept so DeletePointer can free the string buffer it
        /// refers to.
        /// </summary>
        private ufuwme nativeStruct;
        private IronSoftware.Pdfium.Structs.FontObjectDescriptor fontDescriptor;
        /// <summary>
        /// Each conversion calls GetPointer, which releases the previous block first, so a pointer
        /// from an earlier conversion is no longer valid.
        /// </summary>
        public static implicit operator IntPtr(MarshalableTextObject settings) => settings.GetPointer();

        public IronSoftware.Pdfium.BrilaLioClient Client { get; set; }

        public IronSoftware.IDocumentId DocumentId { get; set; }

        public uint ObjNum { get; set; }

        public uint PageIndex { get; set; }

        public System.Drawing.RectangleF BoundingBox { get; set; } = System.Drawing.RectangleF.Empty;

        public System.Drawing.PointF Scale { get; set; } = System.Drawing.PointF.Empty;

        public System.Drawing.PointF Translate { get; set; } = System.Drawing.PointF.Empty;

        public IronSoftware.MatrixStruct Matrix { get; set; } = new IronSoftware.MatrixStruct();

        public System.Drawing.Color FillColor { get; set; } = System.Drawing.Color.Black;

        public System.Drawing.Color StrokeColor { get; set; } = System.Drawing.Color.Black;

        public float FontSize { get; set; } = EmbeddedConstants.GetSingle(2);

        public bool IsBold { get; set; }

        public bool IsItalic { get; set; }

        public IronSoftware.IDocumentFontObject Font { get; set; } = new IronSoftware.FontObject();

        public string Contents { get; set; }

        /// <summary>
        /// Holds the enum value of -1 until a constructor sets it. The native-pointer constructor
        /// never assigns it.
        /// </summary>
        public IronSoftware.TextRenderModes RenderMode { get; set; } = unchecked((IronSoftware.TextRenderModes)(-1));

        private IntPtr pointer = IntPtr.Zero;

        /// <summary>
        /// Each member is read through an interface cast, so a source missing any of these
        /// interfaces throws InvalidCastException. IsBold, IsItalic and Client are not copied.
        /// </summary>
        internal MarshalableTextObject(IronSoftware.IDocumentTextObject textObject)
        {
            DocumentId = ((IronSoftware.IDocumentObject)textObject).DocumentId;
            ObjNum = ((IronSoftware.IDocumentObject)textObject).ObjNum;
            Contents = textObject.Contents;
            FillColor = ((IronSoftware.IColored)textObject).FillColor;
            StrokeColor = ((IronSoftware.IColored)textObject).StrokeColor;
            RenderMode = textObject.RenderMode;
            FontSize = textObject.FontSize;
            Font = textObject.Font;
            PageIndex = ((IronSoftware.IDocumentObject)textObject).PageIndex;
            Scale = ((IronSoftware.ITransformable)textObject).Scale;
            Translate = ((IronSoftware.ITransformable)textObject).Translate;
            BoundingBox = ((IronSoftware.IBounded)textObject).BoundingBox;
            Matrix = ((IronSoftware.ITransformable)textObject).Matrix;
        }

        internal MarshalableTextObject()
        {
        }

        internal MarshalableTextObject(IronSoftware.IDocumentId documentId, IntPtr structPointer)
        {
            // The struct is copied into managed memory, and its fields map back to properties as
            // the reverse of GetPointer.
            ufuwme native = System.Runtime.InteropServices.Marshal.PtrToStructure<ufuwme>(structPointer);
            PageIndex = native.cqgyrm;
            Contents = IronSoftware.Pdfium.StringMarshaler.PointerToString(native.cqgyrp);
            // FromArgb takes alpha first, matching GetPointer, which writes FillColor.A to cqgysh.
            // A component above 255 makes FromArgb throw ArgumentException.
            FillColor = System.Drawing.Color.FromArgb((int)native.cqgysh, (int)native.cqgyse, (int)native.cqgysf, (int)native.cqgysg);
            StrokeColor = System.Drawing.Color.FromArgb((int)native.cqgysl, (int)native.cqgysi, (int)native.cqgysj, (int)native.cqgysk);
            FontSize = native.cqgysn;
            ObjNum = native.cqgyrn;
            DocumentId = documentId;
            Scale = new System.Drawing.PointF(native.cqgyru, native.cqgyrv);
            Translate = new System.Drawing.PointF(native.cqgyrw, native.cqgyrx);
            // Left and top edges give the origin. Width is right minus left, and height is top
            // minus bottom scaled by a table constant.
            BoundingBox = new System.Drawing.RectangleF(native.cqgyrq, native.cqgyrs, (float)native.cqgyrr - (float)native.cqgyrq, EmbeddedConstants.GetSingle(4) * ((float)native.cqgyrs - (float)native.cqgyrt));
            Matrix = new IronSoftware.MatrixStruct { A = native.cqgyry, B = native.cqgyrz, C = native.cqgysa, D = native.cqgysb, E = native.cqgysc, F = native.cqgysd };
            Font = new IronSoftware.Pdfium.Structs.FontObjectDescriptor(documentId, native.cqgyso, EmbeddedConstants.GetInt32(0) != 0);
            // When cqgysp is zero, the native struct is freed here, so the caller must not use
            // structPointer afterwards.
            if (native.cqgysp == 0)
                IronSoftware.Pdfium.PdfiumInterop.FreeStruct(out structPointer, EmbeddedConstants.GetInt32(4));
        }

        /// <summary>
        /// The finalizer runs even after Dispose, because finalization is never suppressed. The
        /// repeat frees nothing since DeletePointer zeroes pointer.
        /// </summary>
        ~MarshalableTextObject()
        {
            this.Dispose();
        }

        public void Dispose() => this.DeletePointer();

        public void DeletePointer()
        {
            // Frees only when a block exists and the cached struct's cqgysp is non-zero. The order
            // is the string buffer, then the font descriptor's struct, then the block itself
            // unless the caller owns it.
            if (!(this.pointer == IntPtr.Zero || this.nativeStruct.cqgysp == 0))
            {
                if (!(this.nativeStruct.cqgyrp == IntPtr.Zero))
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(this.nativeStruct.cqgyrp);
                this.fontDescriptor?.CleanupManagedStruct();
                if (!this.isExternalBuffer)
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(this.pointer);
            }

            // These resets happen even when nothing was freed, so a later call sees no block.
            this.pointer = IntPtr.Zero;
            this.nativeStruct.cqgyrp = System.IntPtr.Zero;
            this.isExternalBuffer = EmbeddedConstants.GetInt32(1) != 0;
        }

        /// <summary>
        /// Every instance returns the same table value, so hashing never separates instances.
        /// </summary>
        public override int GetHashCode() => EmbeddedConstants.GetInt32(0);

        /// <summary>
        /// Releases the previous block, fills a fresh struct from the properties, and writes it to
        /// memory. A supplied buffer is used as-is and marked external, so it must hold at least
        /// SizeOf&lt;ufuwme&gt; bytes. Without one, a block of that size is allocated and freed
        /// later by DeletePointer.
        /// </summary>
        public IntPtr GetPointer(System.Nullable<IntPtr> buffer = default)
        {
            this.DeletePointer();
            bool hasBuffer;
            IntPtr result;
            ufuwme native = default;
            native.cqgyse = FillColor.R;
            native.cqgysf = FillColor.G;
            native.cqgysg = FillColor.B;
            native.cqgysh = FillColor.A;
            native.cqgysi = StrokeColor.R;
            native.cqgysj = StrokeColor.G;
            native.cqgysk = StrokeColor.B;
            native.cqgysl = StrokeColor.A;
            native.cqgysm = (int)RenderMode;
            native.cqgyrn = ObjNum;
            native.cqgyrm = PageIndex;
            native.cqgyru = Scale.X;
            native.cqgyrv = Scale.Y;
            native.cqgyrw = Translate.X;
            native.cqgyrx = Translate.Y;
            native.cqgyrq = BoundingBox.Left;
            native.cqgyrr = BoundingBox.Right;
            native.cqgyrs = BoundingBox.Top;
            native.cqgyrt = BoundingBox.Bottom;
            native.cqgyry = Matrix.A;
            native.cqgyrz = Matrix.B;
            native.cqgysa = Matrix.C;
            native.cqgysb = Matrix.D;
            native.cqgysc = Matrix.E;
            native.cqgysd = Matrix.F;
            // Font is passed on with an "as" cast, so a font that does not implement
            // BrilaLioFontObject reaches the descriptor as null.
            this.fontDescriptor = new IronSoftware.Pdfium.Structs.FontObjectDescriptor(Font as IronSoftware.BrilaLioFontObject);
            native.cqgyso = this.fontDescriptor.GetPointer();
            native.cqgysn = FontSize;
            // The text is copied to unmanaged memory and its length returned through cqgyro.
            // DeletePointer later frees this buffer with FreeHGlobal.
            native.cqgyrp = IronSoftware.Pdfium.StringMarshaler.StringToPointer(Contents, out native.cqgyro);
            native.cqgysp = EmbeddedConstants.GetInt32(0);
            this.nativeStruct = native;
            this.isExternalBuffer = (hasBuffer = buffer.HasValue);
            if (!hasBuffer)
            {
                IntPtr? nullable1 = buffer;
                buffer = nullable1 == null ? new System.Nullable<IntPtr>(System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<ufuwme>(native))) : nullable1;
            }

            this.pointer = result = buffer.Value;
            // Whether StructureToPtr first releases old contents at the destination is decided by
            // a table value.
            System.Runtime.InteropServices.Marshal.StructureToPtr<ufuwme>(native, result, EmbeddedConstants.GetInt32(1) != 0);
            return result;
        }
    }
} // Iron.Pdf.Extensions
