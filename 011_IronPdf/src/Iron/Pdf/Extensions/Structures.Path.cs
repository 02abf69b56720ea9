using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Interop.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct tagPATHOBJECTSTRUCT
    {
        /// <summary>
        /// Page index.
        /// </summary>
        internal uint pageIndex;
        /// <summary>
        /// ObjNum.
        /// </summary>
        internal uint objectHandle;

        // Matrix/Scale/Translate 

        /// <summary>
        /// X position.
        /// </summary>
        internal double positionL;
        /// <summary>
        /// Right.
        /// </summary>
        internal double positionR;
        /// <summary>
        /// Top position.
        /// </summary>
        internal double positionT;
        /// <summary>
        /// Bottom position.
        /// </summary>
        internal double positionB;
        /// <summary>
        /// Scale X position.
        /// </summary>
        internal double scaleX;
        /// <summary>
        /// Scale Y position.
        /// </summary>
        internal double scaleY;
        /// <summary>
        /// Translate X position.
        /// </summary>
        internal double translateX;
        /// <summary>
        /// Translate Y position.
        /// </summary>
        internal double translateY;
        /// <summary>
        /// Matrix A.
        /// </summary>
        internal double matrixA;
        /// <summary>
        /// Matrix B.
        /// </summary>
        internal double matrixB;
        /// <summary>
        /// Matrix C.
        /// </summary>
        internal double matrixC;
        /// <summary>
        /// Matrix D.
        /// </summary>
        internal double matrixD;
        /// <summary>
        /// Matrix E.
        /// </summary>
        internal double matrixE;
        /// <summary>
        /// Matrix F.
        /// </summary>
        internal double matrixF;

        // Color
        /// <summary>
        /// Fill color.
        /// </summary>
        internal uint fillR;
        /// <summary>
        /// Fill color.
        /// </summary>
        internal uint fillG;
        /// <summary>
        /// Fill color.
        /// </summary>
        internal uint fillB;
        /// <summary>
        /// Fill color.
        /// </summary>
        internal uint fillA;
        /// <summary>
        /// Stroke color.
        /// </summary>
        internal uint strokeR;
        /// <summary>
        /// Stroke color.
        /// </summary>
        internal uint strokeG;
        /// <summary>
        /// Stroke color.
        /// </summary>
        internal uint strokeB;
        /// <summary>
        /// Stroke color.
        /// </summary>
        internal uint strokeA;

        /// <summary>
        /// Points.
        /// </summary>
        internal int pointCount;
        /// <summary>
        /// Pointer to the array.
        /// </summary>
        internal IntPtr pointPterT;

        /// <summary>
        /// Image state.
        /// </summary>
        internal int imageChange;

        /// <summary>
        /// Init.
        /// </summary>
        public tagPATHOBJECTSTRUCT()
        {
            // The explicit constructor sets scale 1 and fully opaque fill and stroke; a
            // default(...) value would leave alpha at 0, which is fully transparent.
            pageIndex = 0;
            objectHandle = 0;
            positionL = 0;
            positionR = 0;
            positionT = 0;
            positionB = 0;
            scaleX = 1;
            scaleY = 1;
            translateX = 0;
            translateY = 0;
            matrixA = 0;
            matrixB = 0;
            matrixC = 0;
            matrixD = 0;
            matrixE = 0;
            matrixF = 0;
            fillR = 0;
            fillG = 0;
            fillB = 0;
            fillA = 255;
            strokeR = 0;
            strokeG = 0;
            strokeB = 0;
            strokeA = 255;
            pointCount = 0;
            pointPterT = IntPtr.Zero;
            // The path struct is always marked as changed, both here and in GetPointer.
            imageChange = 1;
        }
    }

    /// <summary>
    /// Native settings object of a single path point.
    /// </summary>
    internal partial class PdfPathPointSetting : IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Whether the caller supplied the pointer of the last <see cref="GetPointer"/> call.
        /// </summary>
        private bool pointerProvided;

        /// <summary>
        /// Struct written by the last call of <see cref="GetPointer"/>.
        /// </summary>
        private tagPATHPOINTSTRUCT lastSettings;

        /// <summary>
        /// Implicit cast to property pointer. There is no need to call <see cref="GetPointer"/> as it is called here.
        /// </summary>
        /// <param name="settings">Instance to cast.</param>
        public static implicit operator IntPtr(PdfPathPointSetting settings) => settings.GetPointer();

        /// <summary>
        /// Point type.
        /// </summary>
        public int PointType { get; set; }

        /// <summary>
        /// Close figure flag.
        /// </summary>
        public int CloseFigure { get; set; }

        /// <summary>
        /// X position.
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y position.
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// From native pointer to .NET object.
        /// </summary>
        /// <param name="pdfDocumentId">Initial document id.</param>
        /// <param name="pointer">Pointer.</param>
        public PdfPathPointSetting(BrilaLioDocumentId pdfDocumentId, IntPtr pointer)
        {
            // Reading from native memory copies the values only; the pointer is not freed here.
            LatestPointer = IntPtr.Zero;
            var point = Marshal.PtrToStructure<tagPATHPOINTSTRUCT>(pointer);
            PointType = point.pointType;
            CloseFigure = point.closeFigure;
            X = point.x;
            Y = point.y;
        }

        /// <summary>
        /// Pointer allocated. If there is already an allocated pointer we will use that. 
        /// </summary>
        private IntPtr LatestPointer = IntPtr.Zero;

        /// <summary>
        /// Init from a point.
        /// </summary>
        /// <param name="point">Point.</param>
        public PdfPathPointSetting(PointF point)
        {
            // Points built from a PointF are plain points with no close-figure flag.
            PointType = 0;
            CloseFigure = 0;
            X = point.X;
            Y = point.Y;
        }

        /// <summary>
        /// Get pointer.
        /// </summary>
        /// <param name="adrsie">Native .Net pointer to use.</param>
        /// <returns>Pointer as <see cref="IntPtr"/>.</returns>
        public IntPtr GetPointer(IntPtr? adrsie = null)
        {
            DeletePointer();

            var settings = default(tagPATHPOINTSTRUCT);
            settings.pointType = PointType;
            settings.closeFigure = CloseFigure;
            settings.x = X;
            settings.y = Y;
            // structSize is the same fixed marker of 1 used by the other structs.
            settings.structSize = 1;

            lastSettings = settings;
            pointerProvided = adrsie.HasValue;
            adrsie ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));
            LatestPointer = adrsie.Value;
            Marshal.StructureToPtr(settings, adrsie.Value, fDeleteOld: true);
            return adrsie.Value;
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose() => DeletePointer();
    }

    /// <summary>
    /// Native settings object.
    /// </summary>
    internal partial class PdfPathObjectSettings : BrilaLioPathObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Whether the caller supplied the pointer of the last <see cref="GetPointer"/> call.
        /// </summary>
        private bool pointerProvided;

        /// <summary>
        /// Struct written by the last call of <see cref="GetPointer"/>.
        /// </summary>
        private tagPATHOBJECTSTRUCT lastSettings;

        /// <summary>
        /// Implicit cast to property pointer. There is no need to call <see cref="GetPointer"/> as it is called here.
        /// </summary>
        /// <param name="settings">Instance to cast.</param>
        public static implicit operator IntPtr(PdfPathObjectSettings settings) => settings.GetPointer();

        /// <summary>
        /// Client.
        /// </summary>
        public BrilaLioClient Client { get; set; }
        /// <summary>
        /// Id.
        /// </summary>
        public BrilaLioDocumentId PdfDocumentId { get; set; }

        /// <summary>
        /// Object number.
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        /// Page index.
        /// </summary>
        public uint PageIndex { get; set; }
        /// <summary>
        /// Points.
        /// </summary>
        public IReadOnlyCollection<PointF> Points { get; set; }
        /// <summary>
        /// Bounding box.
        /// </summary>
        public RectangleF BoundingBox { get; set; }
        /// <summary>
        /// Scale.
        /// </summary>
        public PointF Scale { get; set; }
        /// <summary>
        /// Translate.
        /// </summary>
        public PointF Translate { get; set; }
        /// <summary>
        /// Matrix.
        /// </summary>
        public MatrixStruct Matrix { get; private set; }

        /// <summary>
        /// Fill color.
        /// </summary>
        public Color FillColor { get; set; }


        /// <summary>
        /// Stroke color.
        /// </summary>
        public Color StrokeColor { get; set; }

        /// <summary>
        /// Pointer allocated. If there is already an allocated pointer we will use that. 
        /// </summary>
        private IntPtr LatestPointer = IntPtr.Zero;

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose() => DeletePointer();

        /// <summary>
        /// For unit testing.
        /// </summary>
        /// <returns>Hash.</returns>
        public override int GetHashCode() => 1;

        /// <summary>
        /// Get pointer.
        /// </summary>
        /// <param name="adrsie">Native .Net pointer to use.</param>
        /// <returns>Pointer as <see cref="IntPtr"/>.</returns>
        public IntPtr GetPointer(IntPtr? adrsie = null)
        {
            // Clean up any previous allocated memory.
            DeletePointer();

            var settings = new tagPATHOBJECTSTRUCT();

            // Colors.
            settings.fillR = FillColor.R;
            settings.fillG = FillColor.G;
            settings.fillB = FillColor.B;
            settings.fillA = FillColor.A;

            settings.strokeR = StrokeColor.R;
            settings.strokeG = StrokeColor.G;
            settings.strokeB = StrokeColor.B;
            settings.strokeA = StrokeColor.A;

            // Page number, object num, form index etc.
            settings.objectHandle = ObjNum;
            settings.pageIndex = PageIndex;

            // Scale
            settings.scaleX = Scale.X;
            settings.scaleY = Scale.Y;
            settings.translateX = Translate.X;
            settings.translateY = Translate.Y;

            // Bounding box.
            settings.positionL = BoundingBox.Left;
            settings.positionR = BoundingBox.Right;
            settings.positionT = BoundingBox.Top;
            settings.positionB = BoundingBox.Bottom;
            // The count is taken before the array is built; the native side reads exactly this
            // many point structs from pointPterT. Points must not be null.
            settings.pointCount = Points.Count;

            // Matrix.
            settings.matrixA = Matrix.A;
            settings.matrixB = Matrix.B;
            settings.matrixC = Matrix.C;
            settings.matrixD = Matrix.D;
            settings.matrixE = Matrix.E;
            settings.matrixF = Matrix.F;

            // Points.
            if (Points.Count > 0)
            {
                // Allocate array of point structs.
                var size = Marshal.SizeOf<tagPATHPOINTSTRUCT>();
                // The points are laid out one after another at the marshalled size of a point
                // struct, so entry i starts at i times that size.
                settings.pointPterT = Marshal.AllocHGlobal(size * Points.Count);
                var points = Points.ToArray();
                for (var i = 0; i < Points.Count; i++)
                {
                    // Intptr addition offset.
                    var pointer = new IntPtr(settings.pointPterT.ToInt64() + (i * size));
                    var cell = new PdfPathPointSetting(points[i]);
                    // Each point writes straight into its slot in the block, using the
                    // caller-supplied address path, and allocates nothing of its own.
                    cell.GetPointer(pointer);
                }
            }
            else
            {
                settings.pointPterT = IntPtr.Zero;
            }

            settings.imageChange = 1;

            lastSettings = settings;
            pointerProvided = adrsie.HasValue;
            adrsie ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));
            LatestPointer = adrsie.Value;
            Marshal.StructureToPtr(settings, adrsie.Value, fDeleteOld: true);
            return adrsie.Value;
        }
    }
}
