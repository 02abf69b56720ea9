/*
 * Wraps a PDFium path object for the managed layout code and moves it to and from a native
 * FPDF_PathObject block. The pointer constructor reads the native struct and builds one
 * PdfPathSegment per point from the contiguous FPDF_PathPoint array it references. GetPointer does
 * the reverse: it allocates that array and has each PdfPathSegment write itself into its own slot.
 * The last block produced is remembered in private fields. DeletePointer, Dispose and each new
 * GetPointer call release it, so only the most recent pointer stays valid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Abstractions;
using IronSoftware.Pdfium;
namespace Iron.Pdf.Extensions
{
    // Internal struct
    // Documentation: https://pdfium.googlesource.com/pdfium.git/+/master/public/fpdf_edit.h
    //                (See FPDF_PAGEOBJ declarations)

    // This class is the implementation of BrilaLioPathObject
    internal class PdfPathObject : BrilaLioPathObject, IDocumentLayoutFriendly, ICloneable, IJsonSerializable, IMarshalableStruct, IDisposable
    {
        #region enum helper declarations
        /// <summary>
        /// These are layout defaults. The pointer constructor overrides ZOrder to BelowText, so
        /// objects read from native memory and objects built here start on different layers.
        /// </summary>
        public LayoutAnchorStyles AnchorStyle { get; set; } = LayoutAnchorStyles.BottomAndLeft;
        public LayoutZOrders ZOrder { get; set; } = LayoutZOrders.AboveText;
        #endregion

        #region properties
        public LayoutAnchorOrigins AnchorOrigin { get; set; }

        public BrilaLioClient Client { get; set; }

        public IDocumentId DocumentId { get; set; }

        public PathFillModes FillMode { get; set; } = PathFillModes.Unknown;

        public bool IsStroked { get; set; } = false;

        public uint ObjNum { get; set; }
        
        public uint PageIndex { get; set; }

        /// <summary>
        /// An empty list by default, which GetPointer writes as a zero count and a null Points
        /// pointer.
        /// </summary>
        public IReadOnlyCollection<IPathSegment> Points { get; set; } = new List<IPathSegment>();

        public double Rotation { get; set; } = 0;
        #endregion

        #region properties inherited from IBounded
        public RectangleF BoundingBox { get; set; } = RectangleF.Empty;
        #endregion

        #region properties inherited from ITransformable
        public PointF Scale { get; set; } = PointF.Empty;

        public PointF Translate { get; set; } = PointF.Empty;

        /// <summary>
        /// Identity matrix by default (A and D are 1, the rest 0), so an object built here applies
        /// no transform unless one is set.
        /// </summary>
        public MatrixStruct Matrix { get; set; } = new MatrixStruct
        {
            A = 1.0,
            B = 0.0,
            C = 0.0,
            D = 1.0,
            E = 0.0,
            F = 0.0
        };
        #endregion

        #region properties inherited from IColored
        public Color FillColor { get; set; } = Color.Black;

        public Color StrokeColor { get; set; } = Color.Black;
        #endregion

        #region constructors
        // Create from a well-formed IDocumentPathObject
        internal PdfPathObject(IDocumentPathObject item)
        {
            // Copies the source's values by assignment, so Points refers to the same collection as
            // the source rather than a duplicate; AnchorOrigin and Client are left unset.
            DocumentId = item.DocumentId;
            ObjNum = item.ObjNum;
            PageIndex = item.PageIndex;
            FillColor = item.FillColor;
            StrokeColor = item.StrokeColor;
            Points = item.Points;
            Scale = item.Scale;
            Rotation = item.Rotation;
            Translate = item.Translate;
            BoundingBox = item.BoundingBox;
            Matrix = item.Matrix;
            IsStroked = item.IsStroked;
            FillMode = item.FillMode;
            AnchorStyle = item.AnchorStyle;
            ZOrder = item.ZOrder;
        }

        internal PdfPathObject()
        {
        }

        // Create from pointer -- pointer MUST point to defined struct FPDF_PathObject
        public PdfPathObject(IDocumentId documentId, IntPtr pathObject)
        {
            // Reads the native struct by value; the caller must pass a pointer to a complete
            // FPDF_PathObject, since no size or null check is made.
            var entry = Marshal.PtrToStructure<FPDF_PathObject>(pathObject);

            AnchorStyle = LayoutAnchorStyles.BottomAndLeft;
            ZOrder = LayoutZOrders.BelowText;
            
            PageIndex = entry.PageIndex;
            // Native color channels are unsigned, so each is cast to int for Color.FromArgb, which
            // accepts only 0 to 255 per channel.
            FillColor = Color.FromArgb((int) entry.FillAlpha, (int) entry.FillRed, (int) entry.FillGreen, (int) entry.FillBlue);
            StrokeColor = Color.FromArgb((int) entry.StrokeAlpha, (int) entry.StrokeRed, (int) entry.StrokeGreen, (int) entry.StrokeBlue);
            ObjNum = entry.ObjNum;
            DocumentId = documentId;
            Scale = new PointF((float) entry.ScaleX, (float) entry.ScaleY);
            Translate = new PointF((float) entry.TranslateX, (float) entry.TranslateY);
            Rotation = 0;
            // Height is bottom minus top: Top 700 and Bottom 680 give a height of -20, so converting
            // back through GetPointer reproduces the native Bottom.
            BoundingBox = new RectangleF((float) entry.Left,
                (float) entry.Top,
                (float) entry.Right - (float) entry.Left,
                (float) entry.Bottom - (float) entry.Top);
            FillMode = (PathFillModes) entry.FillMode;
            // Any nonzero IsStroked value becomes true.
            IsStroked = Convert.ToBoolean(entry.IsStroked);
            Matrix = new MatrixStruct
            {
                A = entry.A,
                B = entry.B,
                C = entry.C,
                D = entry.D,
                E = entry.E,
                F = entry.F
            };

            // A count of zero or less leaves Points as the empty default list.
            if (entry.PointsCount > 0)
            {
                int pointerSize = Marshal.SizeOf<FPDF_PathPoint>();
                List<IPathSegment> segments = new List<IPathSegment>();
                for (int k = 0; k < entry.PointsCount; k++)
                {
                    // Segment k starts k element sizes past the array base: with an element size
                    // of s, segment 2 is read at base + 2s. ToInt64 keeps the address arithmetic
                    // in 64 bits.
                    var ptr = new IntPtr(((IntPtr)entry.Points).ToInt64() + (k * pointerSize));
                    // Each segment copies its fields out of native memory at once, so the list
                    // holds no pointers into the array.
                    PdfPathSegment segment = new PdfPathSegment(documentId, ptr);
                    segments.Add(segment);
                }

                // Points is replaced only after every segment is read, and the native free below
                // runs only after all fields and segments are copied, so nothing kept here depends
                // on the freed memory.
                Points = segments;
            }

            // Issue 13686 (if entry.HasMarshaled == 0, free now)
            if (entry.HasMarshaled == 0)
                PdfiumInterop.FreeStruct(out pathObject, PdfiumInterop.EnumStructType.FPDF_PathObject);
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// The block handed out by the last GetPointer call; zero when nothing is outstanding.
        /// </summary>
        private IntPtr _pathObjectPointer = IntPtr.Zero;
        /// <summary>
        /// True when that block belongs to the caller, in which case DeletePointer frees only the
        /// segment array referenced from it.
        /// </summary>
        private bool _isPathObjectPointerExternal;
        /// <summary>
        /// Copy of the struct last written, kept so DeletePointer can find the segment array
        /// pointer and the HasMarshaled flag without reading native memory.
        /// </summary>
        private FPDF_PathObject _pathObject;

        public void Dispose() => DeletePointer();
        #endregion

        #region ICloneable implementation
        public override int GetHashCode() => 1;

        public object Clone() => throw new NotSupportedException();
        #endregion

        #region IJsonSerializable implementation

        public String ToJson() => throw new NotSupportedException();

        #endregion

        #region IMarshalableStruct Support
        /// <summary>
        /// Each conversion calls GetPointer, which frees the block from any earlier conversion.
        /// Hold only the latest pointer and release it with DeletePointer or Dispose.
        /// </summary>
        public static implicit operator IntPtr(PdfPathObject settings) => settings.GetPointer();

        /// <summary>
        /// The segment array allocated in GetPointer is freed, as is the block holding the
        /// object itself. Memory passed in by the caller is never freed.
        /// </summary>
        public void DeletePointer()
        {
            // The cached HasMarshaled is nonzero only after GetPointer has run, so a fresh object
            // skips the frees.
            if (_pathObjectPointer != IntPtr.Zero && _pathObject.HasMarshaled != 0)
            {
                if ((IntPtr)_pathObject.Points != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal((IntPtr)_pathObject.Points);
                    // Clearing the cached array pointer keeps a later call from freeing the same
                    // array twice.
                    _pathObject.Points = IntPtr.Zero;
                }
                if (!_isPathObjectPointerExternal)
                    Marshal.FreeHGlobal(_pathObjectPointer);
            }

            // These are reset even when nothing was freed, so the next GetPointer starts from a
            // clear state.
            _pathObjectPointer = IntPtr.Zero;
            _isPathObjectPointerExternal = false;
        }

        public IntPtr GetPointer(IntPtr? externalPointer = null)
        {
            // Frees the previous block first, so repeated calls do not accumulate allocations.
            DeletePointer();

            // default leaves every field zero, including HasMarshaled until it is set below.
            FPDF_PathObject entry = default;
            entry.FillRed = FillColor.R;
            entry.FillGreen = FillColor.G;
            entry.FillBlue = FillColor.B;
            entry.FillAlpha = FillColor.A;

            entry.FillMode = (int) FillMode;

            entry.StrokeRed = StrokeColor.R;
            entry.StrokeGreen = StrokeColor.G;
            entry.StrokeBlue = StrokeColor.B;
            entry.StrokeAlpha = StrokeColor.A;

            entry.IsStroked = (IsStroked ? 1 : 0);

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

            // PointsCount must match the length of the array allocated below; both come from
            // Points.Count.
            entry.PointsCount = Points.Count;

            entry.A = Matrix.A;
            entry.B = Matrix.B;
            entry.C = Matrix.C;
            entry.D = Matrix.D;
            entry.E = Matrix.E;
            entry.F = Matrix.F;

            if (Points.Count > 0)
            {
                int pointerSize = Marshal.SizeOf<FPDF_PathPoint>();
                // One contiguous unmanaged array holds all segments. With three segments of size s
                // it spans 3s bytes, and DeletePointer frees it as one block.
                entry.Points = Marshal.AllocHGlobal(pointerSize * Points.Count);

                IPathSegment[] arr = Points.ToArray();
                for (int k = 0; k < Points.Count; k++)
                {
                    var ptr = new IntPtr(((IntPtr)entry.Points).ToInt64() + (k * pointerSize));
                    var segment = new PdfPathSegment(arr[k]);
                    // Passing the slot as an external pointer makes the segment write in place and
                    // never free it; the temporary segment objects are then dropped.
                    segment.GetPointer(ptr);
                }
            }
            else
                entry.Points = IntPtr.Zero;

            // Marks the block as produced here, which is what lets DeletePointer free it later.
            entry.HasMarshaled = 1;

            _pathObject = entry;
            // An external pointer must already be large enough for an FPDF_PathObject, and the
            // caller keeps ownership of it.
            _isPathObjectPointerExternal = externalPointer != null;
            externalPointer = externalPointer ?? Marshal.AllocHGlobal(Marshal.SizeOf<FPDF_PathObject>(entry));
            _pathObjectPointer = externalPointer.Value;
            // fDeleteOld is false, so the target is not treated as holding an earlier structure to
            // release.
            Marshal.StructureToPtr(entry, externalPointer.Value, false);

            return externalPointer.Value;
        }
        #endregion
    }
}
