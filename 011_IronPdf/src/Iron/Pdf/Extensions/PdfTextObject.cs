/*
 * Represents a PDF text object for the managed side and converts it to and from a native
 * FPDF_TextObject block. The pointer constructor copies a native struct into properties, including
 * text decoded by StringMarshaler and a FontObjectDescriptor for the font. GetPointer builds a
 * fresh struct, marshals the text and font, and writes it into a new allocation or a caller's
 * buffer. Position is sent in one of two modes: explicit X, Y and Rotation when both coordinates
 * are set, or the matrix otherwise. The last block, its text buffer and the font descriptor are
 * held in fields and released by DeletePointer, Dispose or the finalizer.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;

namespace Iron.Pdf.Extensions
{
    internal class PdfTextObject : BrilaLioTextObject, ICloneable, IJsonSerializable, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Null until set; GetPointer uses positional mode instead of the matrix only when both are
        /// set.
        /// </summary>
        private double? _x;
        private double? _y;
        /// <summary>
        /// Guards Dispose(bool) so repeated Dispose calls run the cleanup once.
        /// </summary>
        private bool isDisposed;

        #region Properties
        public BrilaLioClient Client { get; set; }

        public IDocumentId DocumentId { get; set; }

        public uint ObjNum { get; set; }

        public uint PageIndex { get; set; }

        public double Rotation { get; set; }

        #region Additional properties
        /// <summary>
        /// Default size when nothing else sets it, the same value the native struct's constructor
        /// uses.
        /// </summary>
        public float FontSize { get; set; } = 12;
        #endregion

        public double? X
        {
            get => _x;
            set => _x = value;
        }

        public double? Y
        {
            get => _y;
            set => _y = value;
        }

        public bool IsBold { get; set; } = false;

        public bool IsItalic { get; set; } = false;

        public int ContentStart { get; set; }
        #endregion

        #region Properties inherited from IBounded
        public RectangleF BoundingBox { get; set; } = RectangleF.Empty;
        #endregion

        #region Properties inherited from ITransformable
        public PointF Scale { get; set; } = PointF.Empty;

        public PointF Translate { get; set; } = PointF.Empty;

        /// <summary>
        /// Sent to native code only in matrix mode, that is, when X or Y is null.
        /// </summary>
        public MatrixStruct Matrix { get; set; } = new MatrixStruct();
        #endregion

        #region Properties inherited from IColored
        public Color FillColor { get; set; } = Color.Black;

        public Color StrokeColor { get; set; } = Color.Black;
        #endregion

        #region Support for IDocumentTextObject
        public IDocumentFontObject Font { get; set; } = new FontObject();

        public TextRenderModes RenderMode { get; set; } = TextRenderModes.Unknown;

        /// <summary>
        /// Empty by default. GetPointer marshals the text with StringMarshaler, which also reports
        /// its byte length.
        /// </summary>
        public String Contents { get; set; } = "";
        #endregion

        #region Constructors
        // Create from a well-formed IDocumentTextObject
        internal PdfTextObject(IDocumentTextObject item)
        {
            DocumentId = item.DocumentId;
            ObjNum = item.ObjNum;
            ContentStart = item.ContentStart;
            Contents = item.Contents;
            FillColor = item.FillColor;
            StrokeColor = item.StrokeColor;
            RenderMode = item.RenderMode;
            FontSize = item.FontSize;
            Font = item.Font;
            PageIndex = item.PageIndex;
            Scale = item.Scale;
            Translate = item.Translate;
            Rotation = item.Rotation;
            BoundingBox = item.BoundingBox;
            Matrix = item.Matrix;

            // Only a TextObject source carries X and Y. For any other source they stay null and
            // GetPointer falls back to the matrix.
            if (item is TextObject asTextBlock)
            {
                X = asTextBlock.X;
                Y = asTextBlock.Y;
            }
        }

        internal PdfTextObject()
        {
        }

        // Create from pointer -- pointer MUST point to defined struct FPDF_TextObject
        internal PdfTextObject(IDocumentId documentId, IntPtr pointer)
        {
            // Reads the native struct by value; the pointer must address a complete
            // FPDF_TextObject.
            FPDF_TextObject entry = Marshal.PtrToStructure<FPDF_TextObject>(pointer);

            PageIndex = entry.PageIndex;
            ContentStart = entry.ContentStart;
            // The text is decoded into a managed string here, so the native text buffer is not
            // needed afterwards.
            Contents = StringMarshaler.PointerToString(entry.Contents);
            FillColor = Color.FromArgb((int) entry.FillAlpha, (int) entry.FillRed, (int) entry.FillGreen, (int) entry.FillBlue);
            StrokeColor = Color.FromArgb((int)entry.StrokeAlpha, (int)entry.StrokeRed, (int)entry.StrokeGreen, (int)entry.StrokeBlue);
            FontSize = entry.FontSize;
            ObjNum = entry.ObjNum;
            DocumentId = documentId;
            Scale = new PointF((float) entry.ScaleX, (float) entry.ScaleY);
            Translate = new PointF((float) entry.TranslateX, (float) entry.TranslateY);
            // Rotation is not read from the struct: the native transform arrives in the matrix
            // fields. X and Y stay null, so a round trip goes back out in matrix mode.
            Rotation = 0;
            // Height is bottom minus top, so Top + Height gives back the native Bottom in GetPointer.
            BoundingBox = new RectangleF((float) entry.Left, (float) entry.Top, (float) entry.Right - (float) entry.Left, (float) entry.Bottom - (float) entry.Top);
            Matrix = new MatrixStruct
            {
                A = entry.A,
                B = entry.B,
                C = entry.C,
                D = entry.D,
                E = entry.E,
                F = entry.F
            };
            // The native font pointer is wrapped in its own FontObjectDescriptor. This is separate
            // from the _fontObjectDescriptor field that GetPointer creates.
            Font = new FontObjectDescriptor(documentId, entry.FontObject, true);

            // Issue 13686 (if entry.HasMarshaled == 0, free now)
            if (entry.HasMarshaled == 0)
                PdfiumInterop.FreeStruct(out pointer, PdfiumInterop.EnumStructType.FPDF_TextObject);
        }
        #endregion

        #region IDisposable support
        /// <summary>
        /// Block from the last GetPointer call; zero when none is outstanding.
        /// </summary>
        private IntPtr _textObjectPointer = IntPtr.Zero;
        /// <summary>
        /// True when the caller supplied the block, so only the text buffer referenced from it is
        /// freed.
        /// </summary>
        private bool _isTextObjectPointerExternal;
        /// <summary>
        /// Copy of the struct last written, kept to find the text buffer and the HasMarshaled flag
        /// when freeing.
        /// </summary>
        private FPDF_TextObject _textObject;
        /// <summary>
        /// Created on the first GetPointer call and reused by later ones until DeletePointer or
        /// Dispose releases it.
        /// </summary>
        private FontObjectDescriptor _fontObjectDescriptor = null;

        // This code added to correctly implement the disposable pattern.
        protected virtual void Dispose(bool disposing)
        {
            // Runs once. From the finalizer, disposing is false and the font descriptor branch is
            // skipped, but DeletePointer still runs.
            if (!isDisposed)
            {
                if (disposing)
                {
                    // Dispose managed state (managed objects, if any).
                    if (_fontObjectDescriptor != null)
                    {
                        // CleanupManagedStruct is called before Dispose, and the field is then
                        // nulled so DeletePointer below does not repeat the release.
                        _fontObjectDescriptor.CleanupManagedStruct();
                        ((IDisposable) _fontObjectDescriptor).Dispose();
                        _fontObjectDescriptor = null;
                    }
                }

                // Free unmanaged resources (unmanaged objects).
                DeletePointer();
                isDisposed = true;
            }
        }

        ~PdfTextObject()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(false);
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Cleanup has already run, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region ICloneable implementation
        public override int GetHashCode() => 1;

        public object Clone() => throw new NotSupportedException();
        #endregion

        #region IJsonSerializable implementation

        public string ToJson() => throw new NotSupportedException();

        #endregion

        #region IMarshalableStruct support
        /// <summary>
        /// Each conversion calls GetPointer, which frees the earlier block and text buffer, so only
        /// the latest pointer stays valid.
        /// </summary>
        public static implicit operator IntPtr(PdfTextObject settings) => settings.GetPointer();

        public void DeletePointer()
        {
            // The font descriptor is released first, so the next GetPointer builds a new one from
            // the current Font.
            if (_fontObjectDescriptor != null)
            {
                _fontObjectDescriptor.CleanupManagedStruct();
                ((IDisposable) _fontObjectDescriptor).Dispose();
                _fontObjectDescriptor = null;
            }

            // The cached HasMarshaled is nonzero only after GetPointer, so a fresh object skips
            // the frees.
            if (_textObjectPointer != IntPtr.Zero && _textObject.HasMarshaled != 0)
            {
                if (_textObject.Contents != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_textObject.Contents);
                    _textObject.Contents = IntPtr.Zero;
                }

                // A caller-supplied block stays allocated; only the text buffer allocated here has
                // been freed.
                if (!_isTextObjectPointerExternal)
                    Marshal.FreeHGlobal(_textObjectPointer);
            }

            _textObjectPointer = IntPtr.Zero;
            _isTextObjectPointerExternal = false;
        }

        public IntPtr GetPointer(IntPtr? externalPointer = null)
        {
            FPDF_TextObject entry;

            // Frees the previous text buffer and block as DeletePointer does, but keeps
            // _fontObjectDescriptor, which is reused below.
            if (_textObjectPointer != IntPtr.Zero && _textObject.HasMarshaled != 0)
            {
                if (_textObject.Contents != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_textObject.Contents);
                    _textObject.Contents = IntPtr.Zero;
                }

                if (!_isTextObjectPointerExternal)
                    Marshal.FreeHGlobal(_textObjectPointer);
                _textObjectPointer = IntPtr.Zero;
            }

            // default zeroes every field and does not run FPDF_TextObject's parameterless
            // constructor, so none of its defaults, such as a scale of 1, apply here.
            entry = default;
            entry.FillRed = FillColor.R;
            entry.FillGreen = FillColor.G;
            entry.FillBlue = FillColor.B;
            entry.FillAlpha = FillColor.A;
            entry.StrokeRed = StrokeColor.R;
            entry.StrokeGreen = StrokeColor.G;
            entry.StrokeBlue = StrokeColor.B;
            entry.StrokeAlpha = StrokeColor.A;
            entry.RenderMode = (int) RenderMode;
            entry.ObjNum = ObjNum;
            entry.PageIndex = PageIndex;
            entry.ScaleX = Scale.X;
            entry.ScaleY = Scale.Y;
            entry.TranslateX = Translate.X;
            entry.TranslateY = Translate.Y;
            entry.Left = BoundingBox.Left;
            entry.Right = BoundingBox.Right;
            entry.Top = BoundingBox.Top;
            entry.Bottom = BoundingBox.Bottom;

            // By default we use a transformation matrix for position and rotation instead of X,Y (unless both had been set)
            if (X.HasValue && Y.HasValue)
            {
                // Positional mode example: with X 100, Y 200 and Rotation 45, the struct carries
                // those values, mode 1 and an identity matrix, and Matrix is ignored.
                entry.TransformationMode = 1;
                entry.X = X.Value;
                entry.Y = Y.Value;
                entry.Rotation = Rotation;

                entry.A = 1.0;
                entry.B = 0.0;
                entry.C = 0.0;
                entry.D = 1.0;
                entry.E = 0.0;
                entry.F = 0.0;
            }
            else
            {
                // Matrix mode is used when either coordinate is null: position and rotation are
                // zero and the six matrix values carry the transform.
                entry.TransformationMode = 0;
                entry.X = 0.0;
                entry.Y = 0.0;
                entry.Rotation = 0.0;
                entry.A = Matrix.A;
                entry.B = Matrix.B;
                entry.C = Matrix.C;
                entry.D = Matrix.D;
                entry.E = Matrix.E;
                entry.F = Matrix.F;
            }

            // The as cast gives null unless Font is a BrilaLioFontObject, and that null is what
            // the descriptor then receives.
            _fontObjectDescriptor = _fontObjectDescriptor ?? new FontObjectDescriptor(Font as BrilaLioFontObject);
            entry.FontObject = _fontObjectDescriptor.GetPointer();
            entry.FontSize = FontSize;
            entry.ContentStart = ContentStart;
            // StringToPointer allocates the text buffer and reports its length through
            // ContentsBytes; DeletePointer frees it with FreeHGlobal.
            entry.Contents = StringMarshaler.StringToPointer(Contents, out entry.ContentsBytes);
            entry.HasMarshaled = 1;

            _textObject = entry;
            _isTextObjectPointerExternal = externalPointer != null;
            // A caller-supplied block must be at least Marshal.SizeOf<FPDF_TextObject>() bytes and
            // stays owned by the caller.
            externalPointer = externalPointer ?? Marshal.AllocHGlobal(Marshal.SizeOf<FPDF_TextObject>(entry));
            _textObjectPointer = externalPointer.Value;
            // fDeleteOld is false, so the target is not treated as holding an earlier structure.
            Marshal.StructureToPtr(entry, externalPointer.Value, false);

            return externalPointer.Value;
        }
        #endregion
    }

    /// <summary>
    /// Field order is the memory layout that native code and Marshal.PtrToStructure rely on, since
    /// a C# struct is laid out sequentially by default. Reordering, adding or retyping fields
    /// changes that layout.
    /// </summary>
    internal struct FPDF_TextObject
    {
        internal uint PageIndex;
        internal uint ObjNum;

        // Contents (text)
        internal int ContentStart;
        /// <summary>
        /// Length of the text buffer as reported by StringMarshaler.StringToPointer.
        /// </summary>
        internal int ContentsBytes;
        internal IntPtr Contents;

        internal double Left;
        internal double Right;
        internal double Top;
        internal double Bottom;
        internal double ScaleX;
        internal double ScaleY;
        internal double TranslateX;
        internal double TranslateY;

        // Position and rotation group
        internal double X;
        internal double Y;
        internal double Rotation;

        // Transformation matrix selector
        internal int TransformationMode;

        // Transformation matrix group
        internal double A;
        internal double B;
        internal double C;
        internal double D;
        internal double E;
        internal double F;

        /// <summary>
        /// Color channels are stored as uint. The managed side reads them back through
        /// Color.FromArgb, so each must stay within 0 to 255.
        /// </summary>
        internal uint FillRed;
        internal uint FillGreen;
        internal uint FillBlue;
        internal uint FillAlpha;
        internal uint StrokeRed;
        internal uint StrokeGreen;
        internal uint StrokeBlue;
        internal uint StrokeAlpha;

        // Text rendering mode
        internal int RenderMode;

        // Font
        internal float FontSize;
        /// <summary>
        /// Filled from FontObjectDescriptor.GetPointer on the way out, and wrapped in a new
        /// FontObjectDescriptor on the way in.
        /// </summary>
        internal IntPtr FontObject;

        /// <summary>
        /// A value of 1 marks a block written by GetPointer. The pointer constructors release a
        /// block that has 0 through PdfiumInterop.FreeStruct after copying it.
        /// </summary>
        internal int HasMarshaled;

        /// <summary>
        /// These defaults apply only to an explicit new FPDF_TextObject(): scale 1, opaque black,
        /// font size 12 and HasMarshaled 1. default and zero-filled memory skip them, and the
        /// matrix stays all zero here.
        /// </summary>
        public FPDF_TextObject()
        {
            PageIndex = 0;
            ObjNum = 0;
            ContentStart = 0;
            ContentsBytes = 0;
            Contents = IntPtr.Zero;
            Left = 0.0;
            Right = 0.0;
            Top = 0.0;
            Bottom = 0.0;
            ScaleX = 1.0;
            ScaleY = 1.0;
            TranslateX = 0.0;
            TranslateY = 0.0;
            X = 0.0;
            Y = 0.0;
            Rotation = 0.0;
            TransformationMode = 0;
            A = 0.0;
            B = 0.0;
            C = 0.0;
            D = 0.0;
            E = 0.0;
            F = 0.0;
            FillRed = 0;
            FillGreen = 0;
            FillBlue = 0;
            FillAlpha = 255;
            StrokeRed = 0;
            StrokeGreen = 0;
            StrokeBlue = 0;
            StrokeAlpha = 255;
            RenderMode = 0;
            FontSize = 12;
            FontObject = IntPtr.Zero;
            HasMarshaled = 1;
        }
    }
}
