/*
 * Copies managed descriptions of page path and text objects into unmanaged structures whose
 * addresses can be passed to native Pdfium calls. Each GetPointer call runs DeletePointer, builds
 * a fresh struct from the current property values and writes it either to caller-supplied memory
 * or to a new AllocHGlobal block. It records that address in _pointer and the struct in
 * _structure. Path objects also lay out their segments in a contiguous native array. Text objects
 * attach a font descriptor and a native copy of the text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// pdfium path object
    /// </summary>
    internal partial class PdfiumPathObject : BrilaLioPathObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Set by GetPointer: true when the caller supplied the destination memory, false when this
        /// object allocated it.
        /// </summary>
        private bool _isStateful = false;
        /// <summary>
        /// Address returned by the latest GetPointer call, or zero before the first one.
        /// </summary>
        private IntPtr _pointer = IntPtr.Zero;
        /// <summary>
        /// Copy of the struct last written to _pointer, which keeps the nested segment pointer
        /// available after marshalling.
        /// </summary>
        private PdfiumPathObjectStruct _structure;

        /// <summary>
        /// pointer cast
        /// </summary>
        public static implicit operator IntPtr(PdfiumPathObject settings)
        {
            // Every conversion builds and allocates a new structure, because GetPointer is called
            // with no destination. Converting the same object twice therefore reruns DeletePointer
            // and produces a new address.
            return settings.GetPointer();
        }

        /// <summary>
        /// BrilaLioClient
        /// </summary>
        public BrilaLioClient Client { get; set; }

        /// <summary>
        /// document id
        /// </summary>
        public IDocumentId DocumentId { get; set; }

        /// <summary>
        /// fill mode
        /// </summary>
        public PathFillModes FillMode { get; set; }

        /// <summary>
        /// path is stroked
        /// </summary>
        public bool IsStroked { get; set; }

        /// <summary>
        /// object number
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        /// page index
        /// </summary>
        public uint PageIndex { get; set; }

        /// <summary>
        /// path points
        /// </summary>
        public IReadOnlyCollection<IPathSegment> Points { get; set; }

        /// <summary>
        /// bounding box
        /// </summary>
        public System.Drawing.RectangleF BoundingBox { get; set; }

        /// <summary>
        /// path scale
        /// </summary>
        public System.Drawing.PointF Scale { get; set; }

        /// <summary>
        /// path translation
        /// </summary>
        public System.Drawing.PointF Translate { get; set; }

        /// <summary>
        /// transformation matrix
        /// </summary>
        public MatrixStruct Matrix { get; set; }

        /// <summary>
        /// fill color
        /// </summary>
        public System.Drawing.Color FillColor { get; set; }

        /// <summary>
        /// stroke color
        /// </summary>
        public System.Drawing.Color StrokeColor { get; set; }

        /// <inheritdoc />
        public void Dispose()
        {
            // Dispose only runs DeletePointer, which handles the state that the last GetPointer
            // call recorded.
            DeletePointer();
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Every instance returns the same hash value from the constant table. Hash-based
            // collections therefore put all instances in one bucket and tell them apart by Equals.
            return IronIntegerConstants.GetInt(0);
        }

        /// <inheritdoc />
        public IntPtr GetPointer(IntPtr? pointer = null)
        {
            // DeletePointer runs before any field is overwritten, so it still sees the previous
            // _pointer, _isStateful and _structure values.
            DeletePointer();

            // Assigning default zeroes every field without running any parameterless constructor.
            // Each field the native side reads must therefore be set explicitly below.
            PdfiumPathObjectStruct structure = default;
            structure.FillColorR = FillColor.R;
            structure.FillColorG = FillColor.G;
            structure.FillColorB = FillColor.B;
            structure.FillColorA = FillColor.A;
            structure.FillMode = (int)FillMode;
            structure.StrokeColorR = StrokeColor.R;
            structure.StrokeColorG = StrokeColor.G;
            structure.StrokeColorB = StrokeColor.B;
            structure.StrokeColorA = StrokeColor.A;
            // The bool is stored as a uint, 1 for true and 0 for false, so the native side reads a
            // fixed-width integer.
            structure.IsStroked = (uint)(IsStroked ? 1 : 0);
            structure.ObjNum = ObjNum;
            structure.PageIndex = PageIndex;
            structure.ScaleX = Scale.X;
            structure.ScaleY = Scale.Y;
            structure.TranslateX = Translate.X;
            structure.TranslateY = Translate.Y;
            structure.BoundingBoxLeft = BoundingBox.Left;
            structure.BoundingBoxRight = BoundingBox.Right;
            structure.BoundingBoxTop = BoundingBox.Top;
            structure.BoundingBoxBottom = BoundingBox.Bottom;
            // Points must not be null, or this line throws NullReferenceException. An empty
            // collection is allowed and leads to the zero-pointer branch.
            structure.PointsCount = Points.Count;
            structure.MatrixA = Matrix.A;
            structure.MatrixB = Matrix.B;
            structure.MatrixC = Matrix.C;
            structure.MatrixD = Matrix.D;
            structure.MatrixE = Matrix.E;
            structure.MatrixF = Matrix.F;

            if (Points.Count > 0)
            {
                int structSize = Marshal.SizeOf<PdfiumPathSegmentStruct>();
                // One block holds every segment back to back, so it needs structSize times the
                // count in bytes.
                structure.PointsPointer = Marshal.AllocHGlobal(structSize * Points.Count);

                IPathSegment[] pathSegments = Points.ToArray();
                for (int i = 0; i < Points.Count; i += 1)
                {
                    // Element i sits at base plus i * structSize. For example, with a 24-byte
                    // segment struct and three points, the block is 72 bytes and segment 2 starts
                    // 48 bytes in.
                    IntPtr itemPointer = new IntPtr(structure.PointsPointer.ToInt64() + (i * structSize));
                    // The array snapshot taken from Points is indexed directly, because
                    // IReadOnlyCollection has no indexer. Each segment is written straight into
                    // its slot in the block rather than into a separate allocation.
                    PdfiumPathSegment pathSegment = new PdfiumPathSegment(pathSegments[i]);
                    pathSegment.GetPointer(itemPointer);
                }
            }
            else
            {
                // A zero pointer together with PointsCount 0 tells the reader there are no
                // segments.
                structure.PointsPointer = IntPtr.Zero;
            }

            structure.Reserved = IronIntegerConstants.GetInt(0);

            _structure = structure;
            // A caller-supplied address means the caller owns that memory. Only when no address is
            // given is a new block of the struct's marshalled size allocated.
            _isStateful = pointer.HasValue;
            if(!pointer.HasValue)
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(structure));
            _pointer = pointer.Value;
            // The third argument, taken from the constant table, is StructureToPtr's fDeleteOld
            // flag. When it is true, the runtime first frees whatever the destination already
            // holds before writing.
            Marshal.StructureToPtr(structure, pointer.Value, IronIntegerConstants.GetInt(1) != 0);

            return pointer.Value;
        }
    }

    /// <summary>
    /// pdfium text object
    /// </summary>
    internal partial class PdfiumTextObject : BrilaLioTextObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Same roles as in PdfiumPathObject. _fontDescriptor is kept in a field so the descriptor
        /// stays reachable for as long as this object is.
        /// </summary>
        private bool _isStateful = false;
        private IntPtr _pointer = IntPtr.Zero;
        private PdfiumTextObjectStruct _structure;
        private FontObjectDescriptor _fontDescriptor;

        /// <summary>
        /// pointer cast
        /// </summary>
        public static implicit operator IntPtr(PdfiumTextObject settings)
        {
            return settings.GetPointer();
        }

        /// <summary>
        /// BrilaLioClient
        /// </summary>
        public BrilaLioClient Client { get; set; }

        /// <summary>
        /// document id
        /// </summary>
        public IDocumentId DocumentId { get; set; }

        /// <summary>
        /// object number
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        /// page index
        /// </summary>
        public uint PageIndex { get; set; }

        /// <summary>
        /// bounding box
        /// </summary>
        public System.Drawing.RectangleF BoundingBox { get; set; }

        /// <summary>
        /// path scale
        /// </summary>
        public System.Drawing.PointF Scale { get; set; }

        /// <summary>
        /// path translation
        /// </summary>
        public System.Drawing.PointF Translate { get; set; }

        /// <summary>
        /// transformation matrix
        /// </summary>
        public MatrixStruct Matrix { get; set; }

        /// <summary>
        /// fill color
        /// </summary>
        public System.Drawing.Color FillColor { get; set; }

        /// <summary>
        /// stroke color
        /// </summary>
        public System.Drawing.Color StrokeColor { get; set; }

        /// <summary>
        /// font size
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// font
        /// </summary>
        public IDocumentFontObject Font { get; set; }

        /// <summary>
        /// text render mode
        /// </summary>
        public TextRenderModes RenderMode { get; set; }

        /// <summary>
        /// text contents
        /// </summary>
        public string Contents { get; set; }
        
        /// <summary>
        /// destructor
        /// </summary>
        ~PdfiumTextObject()
        {
            // The finalizer reuses Dispose, so DeletePointer also runs when an undisposed object
            // is collected.
            Dispose();
        }

        /// <inheritdoc />
        public void Dispose()
        {
            
            DeletePointer();
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return IronIntegerConstants.GetInt(0);
        }

        /// <inheritdoc />
        public IntPtr GetPointer(IntPtr? pointer = null)
        {
            DeletePointer();

            PdfiumTextObjectStruct structure = default;
            structure.FillColorR = FillColor.R;
            structure.FillColorG = FillColor.G;
            structure.FillColorB = FillColor.B;
            structure.FillColorA = FillColor.A;
            structure.StrokeColorR = StrokeColor.R;
            structure.StrokeColorG = StrokeColor.G;
            structure.StrokeColorB = StrokeColor.B;
            structure.StrokeColorA = StrokeColor.A;
            structure.RenderMode = (int)RenderMode;
            structure.ObjNum = ObjNum;
            structure.PageIndex = PageIndex;
            structure.ScaleX = Scale.X;
            structure.ScaleY = Scale.Y;
            structure.TranslateX = Translate.X;
            structure.TranslateY = Translate.Y;
            structure.BoundingBoxLeft = BoundingBox.Left;
            structure.BoundingBoxRight = BoundingBox.Right;
            structure.BoundingBoxTop = BoundingBox.Top;
            structure.BoundingBoxBottom = BoundingBox.Bottom;
            structure.MatrixA = Matrix.A;
            structure.MatrixB = Matrix.B;
            structure.MatrixC = Matrix.C;
            structure.MatrixD = Matrix.D;
            structure.MatrixE = Matrix.E;
            structure.MatrixF = Matrix.F;
            // The as cast yields null when Font is not a BrilaLioFontObject. That null is then
            // passed to the descriptor, and a new descriptor replaces the previous one on every
            // call.
            _fontDescriptor = new FontObjectDescriptor(Font as BrilaLioFontObject);
            structure.FontPointer = _fontDescriptor.GetPointer();
            structure.FontSize = FontSize;
            // StringToPointer gives back the native text address and, through the out parameter,
            // writes the length straight into the struct's TextLength field.
            structure.Text = StringMarshaler.StringToPointer(Contents, out structure.TextLength);
            structure.Reserved = IronIntegerConstants.GetInt(0);

            _structure = structure;
            _isStateful = pointer.HasValue;
            if(!pointer.HasValue)
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(structure));
            _pointer = pointer.Value;
            // Same destination rules as the path version: use caller memory if given, otherwise
            // allocate, then write with the flag from the constant table.
            Marshal.StructureToPtr(structure, pointer.Value, IronIntegerConstants.GetInt(1) != 0);

            return pointer.Value;
        }
    }

    /// <summary>
    /// Native text object record. It has no StructLayout attribute, so it uses C#'s default
    /// sequential layout, and field order decides the native memory layout. Reordering or inserting
    /// fields shifts every later offset the native reader expects.
    /// </summary>
    internal struct PdfiumTextObjectStruct
    {
        /// <summary>
        /// page index
        /// </summary>
        internal uint PageIndex;
        /// <summary>
        /// object number
        /// </summary>
        internal uint ObjNum;
        /// <summary>
        /// text length
        /// </summary>
        internal int TextLength;
        /// <summary>
        /// text pointer
        /// </summary>
        internal IntPtr Text;
        /// <summary>
        /// bounding box left
        /// </summary>
        internal double BoundingBoxLeft;
        /// <summary>
        /// bounding box right
        /// </summary>
        internal double BoundingBoxRight;
        /// <summary>
        /// bounding box top
        /// </summary>
        internal double BoundingBoxTop;
        /// <summary>
        /// bounding box bottom
        /// </summary>
        internal double BoundingBoxBottom;
        /// <summary>
        /// scale X
        /// </summary>
        internal double ScaleX;
        /// <summary>
        /// scale Y
        /// </summary>
        internal double ScaleY;
        /// <summary>
        /// translate X
        /// </summary>
        internal double TranslateX;
        /// <summary>
        /// translate Y
        /// </summary>
        internal double TranslateY;
        /// <summary>
        /// transformation matrix A
        /// </summary>
        internal double MatrixA;
        /// <summary>
        /// transformation matrix B
        /// </summary>
        internal double MatrixB;
        /// <summary>
        /// transformation matrix C
        /// </summary>
        internal double MatrixC;
        /// <summary>
        /// transformation matrix D
        /// </summary>
        internal double MatrixD;
        /// <summary>
        /// transformation matrix E
        /// </summary>
        internal double MatrixE;
        /// <summary>
        /// transformation matrix F
        /// </summary>
        internal double MatrixF;
        /// <summary>
        /// fill color R
        /// </summary>
        internal uint FillColorR;
        /// <summary>
        /// fill color G
        /// </summary>
        internal uint FillColorG;
        /// <summary>
        /// fill color B
        /// </summary>
        internal uint FillColorB;
        /// <summary>
        /// fill color A
        /// </summary>
        internal uint FillColorA;
        /// <summary>
        /// stroke color R
        /// </summary>
        internal uint StrokeColorR;
        /// <summary>
        /// stroke color G
        /// </summary>
        internal uint StrokeColorG;
        /// <summary>
        /// stroke color B
        /// </summary>
        internal uint StrokeColorB;
        /// <summary>
        /// stroke color A
        /// </summary>
        internal uint StrokeColorA;
        /// <summary>
        /// text render mode
        /// </summary>
        internal int RenderMode;
        /// <summary>
        /// font size
        /// </summary>
        internal float FontSize;
        /// <summary>
        /// font
        /// </summary>
        internal IntPtr FontPointer;
        /// <summary>
        /// reserved
        /// </summary>
        internal int Reserved;

        /// <summary>
        /// default constructor
        /// </summary>
        public PdfiumTextObjectStruct()
        {
            // These defaults apply only to new PdfiumTextObjectStruct(). The default expression in
            // PdfiumTextObject.GetPointer skips this constructor. Each value comes from a fixed
            // index in the constant tables, so building the struct forces those tables to load.
            PageIndex = (uint)IronIntegerConstants.GetInt(1);
            ObjNum = (uint)IronIntegerConstants.GetInt(1);
            TextLength = IronIntegerConstants.GetInt(1);
            Text = IntPtr.Zero;
            BoundingBoxLeft = IronIntegerConstants.GetDouble(8);
            BoundingBoxRight = IronIntegerConstants.GetDouble(8);
            BoundingBoxTop = IronIntegerConstants.GetDouble(8);
            BoundingBoxBottom = IronIntegerConstants.GetDouble(8);
            ScaleX = IronIntegerConstants.GetDouble(15);
            ScaleY = IronIntegerConstants.GetDouble(15);
            TranslateX = IronIntegerConstants.GetDouble(8);
            TranslateY = IronIntegerConstants.GetDouble(8);
            MatrixA = IronIntegerConstants.GetDouble(8);
            MatrixB = IronIntegerConstants.GetDouble(8);
            MatrixC = IronIntegerConstants.GetDouble(8);
            MatrixD = IronIntegerConstants.GetDouble(8);
            MatrixE = IronIntegerConstants.GetDouble(8);
            MatrixF = IronIntegerConstants.GetDouble(8);
            FillColorR = (uint)IronIntegerConstants.GetInt(1);
            FillColorG = (uint)IronIntegerConstants.GetInt(1);
            FillColorB = (uint)IronIntegerConstants.GetInt(1);
            FillColorA = (uint)IronIntegerConstants.GetInt(57);
            StrokeColorR = (uint)IronIntegerConstants.GetInt(1);
            StrokeColorG = (uint)IronIntegerConstants.GetInt(1);
            StrokeColorB = (uint)IronIntegerConstants.GetInt(1);
            StrokeColorA = (uint)IronIntegerConstants.GetInt(57);
            RenderMode = IronIntegerConstants.GetInt(1);
            FontSize = IronIntegerConstants.GetFloat(2);
            FontPointer = IntPtr.Zero;
            Reserved = IronIntegerConstants.GetInt(0);
        }
    }
}
