/*
 * A managed text object that converts to and from the native rsqctf struct. The constructor taking
 * a pointer copies a native struct into properties. GetPointer does the reverse: it writes the
 * properties into a freshly built struct, with its own unmanaged string and font descriptor, and
 * copies it to unmanaged memory. DeletePointer releases that memory before each new GetPointer
 * call and on Dispose or finalization. A pointer handed out earlier is therefore invalid once the
 * object converts again or is disposed.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

using IronSoftware;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;

namespace Iron.Pdf.Extensions
{
    internal partial class NativeTextObject
      : BrilaLioTextObject,
        BrilaLioDocumentObject,
        IDocumentObject,
        IDocumentTextObject,
        IBoundedDocumentObject,
        IBounded,
        ITransformable,
        IColored,
        ICloneable,
        IJsonSerializable,
        IMarshalableStruct,
        IDisposable
    {
        /// <summary>
        /// Unmanaged block holding the last struct written by GetPointer.
        /// </summary>
        private IntPtr    pointer = IntPtr.Zero;
        /// <summary>
        /// True when the caller supplied the destination block; DeletePointer then leaves that
        /// block for the caller to free.
        /// </summary>
        private bool      isExternalPointer;
        /// <summary>
        /// Copy of the last struct written, kept so DeletePointer can free the contents string it
        /// points to.
        /// </summary>
        private rsqctf nativeText;
        private FontObjectDescriptor fontDescriptor;

        /// <summary>
        /// Every conversion calls GetPointer, which frees the block from any earlier conversion and
        /// allocates a new one.
        /// </summary>
        public static implicit operator IntPtr(NativeTextObject settings) => settings.GetPointer();


        ~NativeTextObject() => Dispose();

        public void Dispose() => DeletePointer();

        /// <summary>
        /// Frees only when a block exists and its fqloqw flag is 0, which GetPointer always sets.
        /// In every case the pointer fields are cleared afterwards, so a second call frees nothing.
        /// </summary>
        public void DeletePointer()
        {
            if (pointer != IntPtr.Zero && nativeText.fqloqw != 0)
            {
                if (nativeText.fqlopw != IntPtr.Zero)
                    Marshal.FreeHGlobal(nativeText.fqlopw);
                fontDescriptor?.CleanupManagedStruct();
                if (!isExternalPointer)
                    Marshal.FreeHGlobal(pointer);
            }

            pointer = IntPtr.Zero;
            nativeText.fqlopw = IntPtr.Zero;
            isExternalPointer = false;
        }

        public BrilaLioClient Client { get; set; }
        public IDocumentId DocumentId { get; set; }
        public uint ObjNum { get; set; }
        public uint PageIndex { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public RectangleF BoundingBox { get; set; } = RectangleF.Empty;
        public PointF Scale { get; set; } = PointF.Empty;
        public PointF Translate { get; set; } = PointF.Empty;
        public MatrixStruct Matrix { get; set; } = new MatrixStruct();
        public Color FillColor { get; set; } = Color.Black;
        public Color StrokeColor { get; set; } = Color.Black;
        public float FontSize { get; set; } = 12;
        public string Contents { get; set; }
        public IDocumentFontObject Font { get; set; } = new FontObject();
        /// <summary>
        /// Stored as -1 until set; GetPointer passes the value to fqloqt as an int without checking
        /// it.
        /// </summary>
        public TextRenderModes RenderMode { get; set; } = (TextRenderModes) (-1);

        /// <summary>
        /// Copies the values through the interface; Font is shared by reference. IsBold, IsItalic
        /// and Client are not copied.
        /// </summary>
        internal NativeTextObject(IDocumentTextObject txt)
        {
            DocumentId  = txt.DocumentId;
            ObjNum      = txt.ObjNum;
            Contents    = txt.Contents;
            FillColor   = txt.FillColor;
            StrokeColor = txt.StrokeColor;
            RenderMode  = txt.RenderMode;
            FontSize    = txt.FontSize;
            Font        = txt.Font;
            PageIndex   = txt.PageIndex;
            Scale       = txt.Scale;
            Translate   = txt.Translate;
            BoundingBox = txt.BoundingBox;
            Matrix      = txt.Matrix;
        }

        internal NativeTextObject()
        {
        }

        /// <summary>
        /// Reads a native struct into properties. RenderMode is not read here and keeps its
        /// default.
        /// </summary>
        internal NativeTextObject(IDocumentId parentId, IntPtr unmanagedPtr)
        {
            // This local shadows the field, so the object owns no unmanaged memory after
            // construction.
            var nativeText = Marshal.PtrToStructure<rsqctf>(unmanagedPtr);

            PageIndex = nativeText.fqlopt;
            Contents = StringMarshaler.PointerToString(nativeText.fqlopw);
            // FromArgb takes alpha first, so fqloqo is alpha and fqloql to fqloqn are red, green
            // and blue, matching how GetPointer writes them. Components outside 0 to 255 throw
            // ArgumentException.
            FillColor = Color.FromArgb((int) nativeText.fqloqo, (int)nativeText.fqloql, (int)nativeText.fqloqm, (int)nativeText.fqloqn);
            StrokeColor = Color.FromArgb((int) nativeText.fqloqs, (int)nativeText.fqloqp, (int)nativeText.fqloqq, (int)nativeText.fqloqr);
            FontSize = nativeText.fqloqu;
            ObjNum = nativeText.fqlopu;
            DocumentId = parentId;
            Scale = new PointF((float)nativeText.fqloqb, (float)nativeText.fqloqc);
            Translate = new PointF((float)nativeText.fqloqd,(float) nativeText.fqloqe);
            // With left 10, right 110, top 700 and bottom 690, the box is X 10, Y 700, width 100
            // and height 4 × (700 − 690) = 40.
            BoundingBox = new RectangleF((float) nativeText.fqlopx, (float) nativeText.fqlopz, (float) nativeText.fqlopy - (float) nativeText.fqlopx, 4 * ((float) nativeText.fqlopz - (float) nativeText.fqloqa));
            Matrix = new MatrixStruct {
                A = nativeText.fqloqf,
                B = nativeText.fqloqg,
                C = nativeText.fqloqh,
                D = nativeText.fqloqi,
                E = nativeText.fqloqj,
                F = nativeText.fqloqk
            };
            Font = new FontObjectDescriptor(parentId, nativeText.fqloqv, false);
            // Releases the native struct only when its fqloqw flag is 0, after its contents string
            // has been copied.
            if (nativeText.fqloqw == 0)
                PdfiumInterop.FreeStruct(out unmanagedPtr);
        }

        /// <summary>
        /// Every instance returns the same value, read from slot 0 of ConstantTable's int section.
        /// </summary>
        public override int GetHashCode() => ConstantTable.GetInt32(0);

        public IntPtr GetPointer(IntPtr? optionalExistingPtr = null)
        {
            // Frees the previous allocation first, so only the newest pointer stays valid.
            DeletePointer();

            var text = new rsqctf();
            text.fqloql = FillColor.R;
            text.fqloqm = FillColor.G;
            text.fqloqn = FillColor.B;
            text.fqloqo = FillColor.A;
            text.fqloqp = StrokeColor.R;
            text.fqloqq = StrokeColor.G;
            text.fqloqr = StrokeColor.B;
            text.fqloqs = StrokeColor.A;
            text.fqloqt = (int) RenderMode;
            text.fqlopu = ObjNum;
            text.fqlopt = PageIndex;
            text.fqloqb = Scale.X;
            text.fqloqc = Scale.Y;
            text.fqloqd = Translate.X;
            text.fqloqe = Translate.Y;
            text.fqlopx = BoundingBox.Left;
            text.fqlopy = BoundingBox.Right;
            text.fqlopz = BoundingBox.Top;
            text.fqloqa = BoundingBox.Bottom;
            text.fqloqf = Matrix.A;
            text.fqloqg = Matrix.B;
            text.fqloqh = Matrix.C;
            text.fqloqi = Matrix.D;
            text.fqloqj = Matrix.E;
            text.fqloqk = Matrix.F;
            // The descriptor allocates its own native block; DeletePointer later releases it
            // through CleanupManagedStruct.
            fontDescriptor = new FontObjectDescriptor(Font as BrilaLioFontObject);
            text.fqloqv = fontDescriptor.GetPointer();
            text.fqloqu = FontSize;
            // Marshals Contents to unmanaged memory and writes the resulting length into fqlopv.
            text.fqlopw = StringMarshaler.StringToPointer(Contents, out text.fqlopv);
            // A flag of 0 marks the struct's memory as owned here, which is what lets
            // DeletePointer free it.
            text.fqloqw = 0;
            nativeText = text;
            // A supplied pointer must address at least Marshal.SizeOf(rsqctf) bytes.
            isExternalPointer = optionalExistingPtr != null;
            if (optionalExistingPtr == null)
                optionalExistingPtr = Marshal.AllocHGlobal(Marshal.SizeOf(text));
            pointer = (IntPtr) optionalExistingPtr;
            // With fDeleteOld set to false, nothing already at the destination is freed before it
            // is overwritten.
            Marshal.StructureToPtr(text, (IntPtr) optionalExistingPtr, false);
            return (IntPtr) optionalExistingPtr;
        }
    }
}
