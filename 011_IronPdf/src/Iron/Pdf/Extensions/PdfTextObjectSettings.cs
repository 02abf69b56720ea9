using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;
using static IronSoftware.Pdfium.StringMarshaler;

namespace Iron.Pdf.Extensions
{
    partial class PdfTextObjectSettings : BrilaLioTextObject, BrilaLioDocumentObject, IDocumentObject, IDocumentTextObject, IBounded, IColored, ITransformable, IJsonSerializable, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// True when the caller of GetPointer supplied the native block, rather than it being
        /// allocated here.
        /// </summary>
        private bool isExternalPointer;
        private IntPtr pointer;
        private xyqoio structure;
        private FontObjectDescriptor fontDescriptor;

        /// <summary>
        /// Marshals the text object to a native pointer.
        /// </summary>
        public static implicit operator IntPtr(PdfTextObjectSettings settings)
        {
            // Each conversion calls GetPointer with no pointer. It therefore rebuilds the
            // structure and allocates a new native block every time.
            return settings.GetPointer();
        }

        /// <summary>
        /// Commumincates to the native engine.
        /// </summary>
        public BrilaLioClient Client { get; set; }

        /// <summary>
        /// Associated the object to a PDF document.
        /// </summary>
        public IDocumentId DocumentId { get; set; }

        /// <summary>
        /// Identifies the object in a PDF document.
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        /// Identifies the page of the object in a PDF document.
        /// </summary>
        public uint PageIndex { get; set; }

        /// <summary>
        /// The smallest rectangle that could contain the object on the page.
        /// </summary>
        public RectangleF BoundingBox { get; set; }

        /// <summary>
        /// Scale of the object on the page.
        /// </summary>
        public PointF Scale { get; set; }

        /// <summary>
        /// Translate of the object on the page.
        /// </summary>
        public PointF Translate { get; set; }

        /// <summary>
        /// Transform of the object on the page.
        /// </summary>
        public MatrixStruct Matrix { get; set; }

        /// <summary>
        /// The object's color.
        /// </summary>
        public Color FillColor { get; set; }

        /// <summary>
        /// The object's stroke color.
        /// </summary>
        public Color StrokeColor { get; set; }

        /// <summary>
        /// The font size of the text.
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// The font used for the text object.
        /// </summary>
        public IronSoftware.IDocumentFontObject Font
        {
            get; set;
        }

        /// <summary>
        /// The text's rendering mode.
        /// </summary>
        public TextRenderModes RenderMode { get; set; }

        public string Contents { get; set; }

        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Disposes the Marshal pointer.
        /// </summary>
        ~PdfTextObjectSettings() { Dispose(); }
        /// <summary>
        /// Dispose structure.
        /// </summary>
        public void Dispose()
        {
            DeletePointer();
        }

        public IntPtr GetPointer(IntPtr? existingPointer = null)
        {
            DeletePointer();
            // Fields are copied from the current property values, so later property changes reach
            // native code only after another call. The font descriptor is kept in a field so the
            // object behind the font pointer stays referenced with this instance.
            var textObject = new xyqoio()
            {
                mwscuk = FillColor.R,
                mwscul = FillColor.G,
                mwscum = FillColor.B,
                mwscun = FillColor.A,
                mwscuo = StrokeColor.R,
                mwscup = StrokeColor.G,
                mwscuq = StrokeColor.B,
                mwscur = StrokeColor.A,
                mwscus = (int)RenderMode,

                mwsctt = ObjNum,
                mwscts = PageIndex,

                mwscua = Scale.X,
                mwscub = Scale.Y,
                mwscuc = Translate.X,
                mwscud = Translate.Y,

                mwsctw = BoundingBox.Left,
                mwsctx = BoundingBox.Right,
                mwscty = BoundingBox.Top,
                mwsctz = BoundingBox.Bottom,

                mwscue = Matrix.A,
                mwscuf = Matrix.B,
                mwscug = Matrix.C,
                mwscuh = Matrix.D,
                mwscui = Matrix.E,
                mwscuj = Matrix.F,

                mwscuu = (fontDescriptor = new FontObjectDescriptor(Font as BrilaLioFontObject)).GetPointer(),
                mwscut = FontSize,

                mwscuv = 0
            };
            // Contents is marshalled here rather than in the initializer because StringToPointer
            // also fills mwsctu through its out parameter.
            textObject.mwsctv = StringToPointer(Contents, out textObject.mwsctu);
            structure = textObject;

            // Memory is allocated only when no pointer is passed, sized to the marshalled layout
            // of the structure. A supplied block must be at least that large.
            isExternalPointer = existingPointer.HasValue;
            if (!existingPointer.HasValue)
                existingPointer = Marshal.AllocHGlobal(Marshal.SizeOf(structure));
            pointer = existingPointer.Value;
            Marshal.StructureToPtr(structure, existingPointer.Value, true);
            return existingPointer.Value;
        }
    }
}
