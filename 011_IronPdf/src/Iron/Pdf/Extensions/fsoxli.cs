using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Abstractions;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Field order and types must match the native text-object layout exactly, because the struct
    /// is copied whole in both directions.
    /// </summary>
    internal struct PdfPageTextObjectStruct
    {
        public PdfPageTextObjectStruct()
        {
            PageIndex = (uint)fsoxnm.jgnkqr(0);
            ObjNum = (uint)fsoxnm.jgnkqr(0);
            ContentStart = fsoxnm.jgnkqr(0);
            ContentLength = fsoxnm.jgnkqr(0);
            Contents = IntPtr.Zero;

            BoundsLeft = fsoxnm.jgnkqu(0);
            BoundsRight = fsoxnm.jgnkqu(0);
            BoundsTop = fsoxnm.jgnkqu(0);
            BoundsBottom = fsoxnm.jgnkqu(0);
            ScaleX = fsoxnm.jgnkqu(7);
            ScaleY = fsoxnm.jgnkqu(7);
            TranslateX = fsoxnm.jgnkqu(0);
            TranslateY = fsoxnm.jgnkqu(0);
            PositionX = fsoxnm.jgnkqu(0);
            PositionY = fsoxnm.jgnkqu(0);
            PositionRotation = fsoxnm.jgnkqu(0);
            UsePosition = fsoxnm.jgnkqr(0);
            MatrixA = fsoxnm.jgnkqu(0);
            MatrixB = fsoxnm.jgnkqu(0);
            MatrixC = fsoxnm.jgnkqu(0);
            MatrixD = fsoxnm.jgnkqu(0);
            MatrixE = fsoxnm.jgnkqu(0);
            MatrixF = fsoxnm.jgnkqu(0);

            FillR = (uint)fsoxnm.jgnkqr(0);
            FillG = (uint)fsoxnm.jgnkqr(0);
            FillB = (uint)fsoxnm.jgnkqr(0);
            FillA = (uint)fsoxnm.jgnkqr(40);
            StrokeR = (uint)fsoxnm.jgnkqr(0);
            StrokeG = (uint)fsoxnm.jgnkqr(0);
            StrokeB = (uint)fsoxnm.jgnkqr(0);
            StrokeA = (uint)fsoxnm.jgnkqr(40);

            RenderMode = fsoxnm.jgnkqr(0);
            FontSize = fsoxnm.jgnkqt(3);
            Font = IntPtr.Zero;

            // Defaults to the managed flag, so a struct built here is not handed to the native
            // free call.
            ManagedAllocation = fsoxnm.jgnkqr(1);
            // Minus one means the object has no optional content group.
            OcgId = -1;
        }

        public uint PageIndex;
        public uint ObjNum;
        public int ContentStart;
        public int ContentLength;
        public IntPtr Contents;

        public double BoundsLeft;
        public double BoundsRight;
        public double BoundsTop;
        public double BoundsBottom;
        public double ScaleX;
        public double ScaleY;
        public double TranslateX;
        public double TranslateY;
        public double PositionX;
        public double PositionY;
        public double PositionRotation;
        public int UsePosition;
        public double MatrixA;
        public double MatrixB;
        public double MatrixC;
        public double MatrixD;
        public double MatrixE;
        public double MatrixF;
        public uint FillR;
        public uint FillG;
        public uint FillB;
        public uint FillA;
        public uint StrokeR;
        public uint StrokeG;
        public uint StrokeB;
        public uint StrokeA;
        public int RenderMode;
        public float FontSize;
        public IntPtr Font;
        public int ManagedAllocation;
        public int OcgId;
    }

    /// <summary>
    ///     A wrapper containing a copy of all the information about an BrilaLioTextObject contained inside a PDF Document
    /// </summary>
    internal class CorePdfTextObject : BrilaLioTextObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Each conversion frees the prior native copy and builds a new one, so only the most
        /// recent pointer stays valid.
        /// </summary>
        public static implicit operator IntPtr(CorePdfTextObject settings)
        {
            return settings.GetPointer(default(IntPtr?));
        }

        /// <summary>
        ///     The IPdfiumClient instance the BrilaLioDocumentObject object belongs to
        /// </summary>
        /// <seealso cref="BrilaLioClient" />
        public BrilaLioClient Client { get; set; }

        /// <summary>
        ///     Unique ID for the PDF document that the BrilaLioDocumentObject belongs to. To fetch and load all the BrilaLioDocumentObject
        ///     objects use <a data-cref="M:IronPdf.Extensions.PdfiumClientExtensions.FetchPdfDocumentLayout(IronSoftware.Pdfium.BrilaLioClient,System.String,System.Int32)"><see cref="M:IronPdf.Extensions.PdfiumClientExtensions.FetchPdfDocumentLayout(IronSoftware.Pdfium.BrilaLioClient,System.String,System.Int32)" />.</a>. To access a document file use
        ///     <a data-cref="M:IronPdf.Extensions.PdfiumClientExtensions.AccessPdfDocument(IronSoftware.Pdfium.BrilaLioClient,IronSoftware.Abstractions.Pdf.IDocumentId)">
        ///         <see />
        ///         .
        ///     </a>
        /// </summary>
        /// <seealso cref="IDocumentId" />
        public IDocumentId DocumentId { get; set; }

        /// <summary>
        ///     The pdf object number for the BrilaLioDocumentObject
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        ///     The page index of the page the BrilaLioDocumentObject resides on in the PDF.
        /// </summary>
        public uint PageIndex { get; set; }

        public double Rotation { get; set; }
        public double? X { get => this.x; set => this.x = value; }
        public double? Y { get => this.y; set => this.y = value; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public int ContentStart { get; set; }
        public long ZPosition { get; set; }

        private IntPtr pointer = IntPtr.Zero;

        /// <summary>
        ///     Contains information about the boundaries of the BrilaLioDocumentObject
        /// </summary>
        public RectangleF BoundingBox { get; set; } = RectangleF.Empty;

        /// <summary>
        ///     The scale of the document object, given as a factor of 1
        /// </summary>
        public PointF Scale { get; set; } = PointF.Empty;

        /// <summary>
        ///     The position of the BrilaLioDocumentObject. As an X,Y coordinate, where the position is in PDF co-ordinates from the
        ///     bottom-left corner of the document page
        /// </summary>
        public PointF Translate { get; set; } = PointF.Empty;

        /// <summary>
        ///     The translation values for the BrilaLioDocumentObject, a list of floats
        /// </summary>
        public MatrixStruct Matrix { get; set; } = new MatrixStruct();

        /// <summary>
        ///     Colors of the document object
        /// </summary>
        /// <seealso cref="Color" />
        public Color FillColor { get; set; } = Color.Black;

        /// <summary>
        ///     Colors of the document object
        /// </summary>
        /// <seealso cref="Color" />
        public Color StrokeColor { get; set; } = Color.Black;

        /// <summary>
        ///     Font size of the text object, expressed as a double
        /// </summary>
        public float FontSize { get; set; } = fsoxnm.jgnkqt(3);

        /// <summary>
        ///     Font of the text object
        /// </summary>
        /// <seealso cref="IDocumentFontObject" />
        public IDocumentFontObject Font { get; set; } = new FontObject();

        /// <summary>
        ///     Bitmask describing the way how a certain text should be rendered
        /// </summary>
        public TextRenderModes RenderMode { get; set; } = unchecked((TextRenderModes)(-1));

        /// <summary>
        ///     Actual text contents of the text object
        /// </summary>
        public string Contents { get; set; } = "";

        /// <summary>
        ///     Optional content group ID for this text object, if any. This value indicates what optional content group this text
        ///     object belongs to. This value is based on the index order of which OCGs are returned from
        ///     FetchOptionalContentGroups(BrilaLioClient,String)
        ///     . This value will be -1 if this text object has no optional content group.
        /// </summary>
        public int OcgId { get; set; } = -1;

        public RelativeZOrder ZOrder { get; set; } = (RelativeZOrder)fsoxnm.jgnkqr(1);

        /// <summary>
        ///     Create a CorePdfTextObject from a PdfTextObject
        ///     This allows changing of properties of a PdfTextObject returned by methods in this Infrastructure
        ///     Otherwise these properties are all read-only
        /// </summary>
        internal CorePdfTextObject(IDocumentTextObject textObject)
        {
            DocumentId = textObject.DocumentId;
            ObjNum = textObject.ObjNum;
            ContentStart = textObject.ContentStart;
            Contents = textObject.Contents;
            FillColor = textObject.FillColor;
            StrokeColor = textObject.StrokeColor;
            RenderMode = textObject.RenderMode;
            FontSize = textObject.FontSize;
            Font = textObject.Font;
            PageIndex = textObject.PageIndex;
            Scale = textObject.Scale;
            Translate = textObject.Translate;
            Rotation = textObject.Rotation;
            BoundingBox = textObject.BoundingBox;
            Matrix = textObject.Matrix;
            // X and Y are carried over only when the source is a TextObject; for other sources
            // they stay null, and GetPointer then writes the matrix instead of an explicit
            // position.
            X = (textObject as TextObject)?.X;
            Y = (textObject as TextObject)?.Y;
        }

        internal CorePdfTextObject()
        {
            ;
        }

        /// <summary>
        ///     Create a CorePdfTextObject from a PdfTextObject
        ///     This allows changing of properties of a PdfTextObject returned by methods in this Infrastructure
        ///     Otherwise these properties are all read-only
        /// </summary>
        internal CorePdfTextObject(IDocumentId documentId, IntPtr structPointer)
        {
            // The whole struct is copied up front; the content string and font are then read
            // through the pointers inside it.
            var settings = Marshal.PtrToStructure<PdfPageTextObjectStruct>(structPointer);

            PageIndex = settings.PageIndex;
            ContentStart = settings.ContentStart;
            Contents = StringMarshaler.PointerToString(settings.Contents);
            // Alpha is passed first to match Color.FromArgb's parameter order; each channel must
            // fit 0 to 255.
            FillColor = Color.FromArgb((int)settings.FillA, (int)settings.FillR, (int)settings.FillG, (int)settings.FillB);
            StrokeColor = Color.FromArgb((int)settings.StrokeA, (int)settings.StrokeR, (int)settings.StrokeG, (int)settings.StrokeB);
            FontSize = settings.FontSize;
            ObjNum = settings.ObjNum;

            DocumentId = documentId;

            Scale = new PointF((float)settings.ScaleX, (float)settings.ScaleY);
            Translate = new PointF((float)settings.TranslateX, (float)settings.TranslateY);
            Rotation = fsoxnm.jgnkqu(0);
            // Unlike the path object, the height here is top minus bottom scaled by a constant
            // factor, so the two classes do not derive height the same way.
            BoundingBox = new RectangleF((float)settings.BoundsLeft, (float)settings.BoundsTop,
                (float)settings.BoundsRight - (float)settings.BoundsLeft,
                fsoxnm.jgnkqt(6) * ((float)settings.BoundsTop - (float)settings.BoundsBottom));

            Matrix = new MatrixStruct
            {
                A = settings.MatrixA,
                B = settings.MatrixB,
                C = settings.MatrixC,
                D = settings.MatrixD,
                E = settings.MatrixE,
                F = settings.MatrixF
            };

            // The font is wrapped as a descriptor over the native font pointer rather than copied
            // field by field.
            Font = new FontObjectDescriptor(documentId, settings.Font, fsoxnm.jgnkqr(1) != 0);

            OcgId = settings.OcgId;

            // A zero flag means the native side allocated this struct, so it is returned to the
            // native free; structs this class wrote are left alone.
            if (settings.ManagedAllocation == 0)
                PdfiumInterop.FreeStruct(out structPointer, fsoxnm.jgnkqr(4));
        }

        /// <summary>
        /// The finalizer runs the unmanaged branch only, leaving the managed font descriptor
        /// untouched, because other managed objects may already be finalized.
        /// </summary>
        ~CorePdfTextObject() => Dispose(fsoxnm.jgnkqr(0) != 0);

#region IDisposable Support

        public void Dispose()
        {
            Dispose(fsoxnm.jgnkqr(1) != 0);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeat calls no-ops, so Dispose and the finalizer cannot free
        /// the same memory twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                    if (fontDescriptor != null)
                    {
                        fontDescriptor.CleanupManagedStruct();
                        fontDescriptor?.Dispose();
                        fontDescriptor = null;
                    }

                DeletePointer();
                disposed = fsoxnm.jgnkqr(1) != 0;
            }
        }

#endregion IDisposable Support

        /// <summary>
        /// The content string buffer is always allocated here, even when the struct sits in a
        /// caller's buffer, so it is freed whenever the managed flag is set; only the struct block
        /// itself depends on who owns it.
        /// </summary>
        public void DeletePointer()
        {
            if (fontDescriptor != null)
            {
                fontDescriptor.CleanupManagedStruct();
                fontDescriptor?.Dispose();
                fontDescriptor = null;
            }

            if (pointer != IntPtr.Zero && lastStruct.ManagedAllocation != 0)
            {
                if (lastStruct.Contents != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(lastStruct.Contents);
                    lastStruct.Contents = IntPtr.Zero;
                }

                if (!isImplicitPointer) Marshal.FreeHGlobal(pointer);
            }

            pointer = IntPtr.Zero;
            isImplicitPointer = fsoxnm.jgnkqr(0) != 0;
        }


        /// <summary>
        ///     The Hash Code for the object
        /// </summary>
        public override int GetHashCode()
        {
            return fsoxnm.jgnkqr(1);
        }

        public IntPtr GetPointer(IntPtr? implicitPointer = default)
        {
            var NET = default(PdfPageTextObjectStruct);

            // Earlier allocations are released before rebuilding; the font descriptor is kept and
            // reused.
            if (pointer != IntPtr.Zero && lastStruct.ManagedAllocation != 0)
            {
                if (lastStruct.Contents != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(lastStruct.Contents);
                    lastStruct.Contents = IntPtr.Zero;
                }

                if (!isImplicitPointer) Marshal.FreeHGlobal(pointer);
                pointer = IntPtr.Zero;
            }

            NET.FillR = FillColor.R;
            NET.FillG = FillColor.G;
            NET.FillB = FillColor.B;
            NET.FillA = FillColor.A;

            NET.StrokeR = StrokeColor.R;
            NET.StrokeG = StrokeColor.G;
            NET.StrokeB = StrokeColor.B;
            NET.StrokeA = StrokeColor.A;

            NET.RenderMode = (int)RenderMode;


            NET.ObjNum = ObjNum;

            NET.PageIndex = PageIndex;


            NET.ScaleX = Scale.X;
            NET.ScaleY = Scale.Y;

            NET.TranslateX = Translate.X;
            NET.TranslateY = Translate.Y;

            NET.BoundsLeft = BoundingBox.Left;
            NET.BoundsRight = BoundingBox.Right;
            NET.BoundsTop = BoundingBox.Top;
            NET.BoundsBottom = BoundingBox.Bottom;

            // An explicit position is used only when both X and Y are set; the matrix is then
            // reset to the identity-like defaults so the position and Rotation decide placement.
            if (x != null && y != null)
            {
                NET.UsePosition = fsoxnm.jgnkqr(1);

                NET.PositionX = x.GetValueOrDefault();
                NET.PositionY = y.GetValueOrDefault();

                NET.PositionRotation = Rotation;

                NET.MatrixA = fsoxnm.jgnkqu(7);
                NET.MatrixB = fsoxnm.jgnkqu(0);
                NET.MatrixC = fsoxnm.jgnkqu(0);
                NET.MatrixD = fsoxnm.jgnkqu(7);
                NET.MatrixE = fsoxnm.jgnkqu(0);
                NET.MatrixF = fsoxnm.jgnkqu(0);
            }
            else
            {
                NET.UsePosition = fsoxnm.jgnkqr(0);

                NET.PositionX = fsoxnm.jgnkqu(0);
                NET.PositionY = fsoxnm.jgnkqu(0);
                NET.PositionRotation = fsoxnm.jgnkqu(0);

                NET.MatrixA = Matrix.A;
                NET.MatrixB = Matrix.B;
                NET.MatrixC = Matrix.C;
                NET.MatrixD = Matrix.D;
                NET.MatrixE = Matrix.E;
                NET.MatrixF = Matrix.F;
            }

            // The descriptor is created once and kept, so repeated calls reuse it and
            // DeletePointer releases it.
            if (fontDescriptor == null) fontDescriptor = new FontObjectDescriptor(Font as BrilaLioFontObject);
            NET.Font = fontDescriptor.GetPointer(default(IntPtr?));
            NET.FontSize = FontSize;
            NET.ContentStart = ContentStart;
            // The string is marshalled to a new buffer, and its length is written straight into
            // the struct field through the out argument.
            NET.Contents = StringMarshaler.StringToPointer(Contents, out NET.ContentLength);

            NET.ManagedAllocation = fsoxnm.jgnkqr(1);

            NET.OcgId = OcgId;


            lastStruct = NET;
            isImplicitPointer = implicitPointer.HasValue;

            // When no caller buffer is given, this object allocates the block and owns it; with a
            // caller buffer only the inner allocations are freed later.
            if (!implicitPointer.HasValue)
                implicitPointer = Marshal.AllocHGlobal(Marshal.SizeOf(NET));

            pointer = implicitPointer.Value;
            Marshal.StructureToPtr(NET, implicitPointer.Value, fsoxnm.jgnkqr(0) != 0);
            return implicitPointer.Value;
        }

        private bool isImplicitPointer;
        private PdfPageTextObjectStruct lastStruct;
        private FontObjectDescriptor fontDescriptor;
        private bool disposed;
        private double? x;
        private double? y;
    }
}
