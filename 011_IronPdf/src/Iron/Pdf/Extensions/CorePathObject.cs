using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using IronSoftware;
using IronSoftware.Abstractions;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Abstractions.Relative;
using IronSoftware.Pdfium;
using static System.Drawing.ColorTranslator;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// A wrapper containing a copy of all the information about an BrilaLioDocumentObject contained inside a PDF Document
    /// </summary>
    internal class CorePathObject : BrilaLioPathObject, IDocumentLayoutFriendly, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Converting to IntPtr marshals a fresh native copy and frees the previous one, so each
        /// conversion invalidates the pointer returned by the one before.
        /// </summary>
        public static implicit operator IntPtr(CorePathObject settings)
        {
            return settings.GetPointer(default(IntPtr?));
        }

        /// <summary>
        /// The position where the object should be <see cref="AnchorStyle"/> anchored
        /// </summary>
        public LayoutAnchorOrigins AnchorOrigin { get; set; }

        /// <summary>
        /// The action to take for the position of the anchored object
        /// </summary>
        public LayoutAnchorStyles AnchorStyle { get; set; } = (LayoutAnchorStyles)fsoxnm.jgnkqr(5);

        public RelativeZOrder ZOrder { get; set; }

        public long ZPosition { get; set; }


        /// <summary>
        ///     The IPdfiumClient instance the BrilaLioDocumentObject object belongs to
        /// </summary>
        /// <seealso cref="BrilaLioClient" />
        public BrilaLioClient Client { get; set; }

        /// <summary>
        ///     Unique ID for the PDF document that the BrilaLioDocumentObject belongs to. To fetch and load all the BrilaLioDocumentObject
        ///     objects use <a data-cref="M:IronPdf.Extensions.PdfiumClientExtensions.FetchPdfDocumentLayout(IronSoftware.Pdfium.BrilaLioClient,System.String,System.Int32)"><see cref="M:IronPdf.Extensions.PdfiumClientExtensions.FetchPdfDocumentLayout(IronSoftware.Pdfium.BrilaLioClient,System.String,System.Int32)" />.</a> To access a document
        ///     file use
        ///     <a data-cref="M:IronPdf.Extensions.PdfiumClientExtensions.AccessPdfDocument(IronSoftware.Pdfium.BrilaLioClient,IronSoftware.Abstractions.Pdf.IDocumentId)">
        ///         <see />
        ///         .
        ///     </a>
        /// </summary>
        public IDocumentId DocumentId { get; set; }

        /// <summary>
        ///     Returns true if the object has a stroke color, false otherwise
        /// </summary>
        public bool IsStroked { get; set; }

        /// <summary>
        ///     The pdf object number for the BrilaLioDocumentObject
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        ///     The page index of the page the BrilaLioDocumentObject resides on in the PDF.
        /// </summary>
        public uint PageIndex { get; set; }

        public double Rotation { get; set; }


        /// <summary>
        ///     Stroke line cap style
        /// </summary>
        public LineCaps LineCap { get; set; }

        /// <summary>
        ///     Stroke line join style
        /// </summary>
        public LineJoins LineJoin { get; set; }

        /// <summary>
        ///     Dash phase offset
        /// </summary>
        public float DashPhase { get; set; }

        private IntPtr pointer = IntPtr.Zero;

        /// <summary>
        ///     How this path object should be fill in
        /// </summary>
        /// <seealso cref="PathFillModes" />
        public PathFillModes FillMode { get; set; } = unchecked((PathFillModes)(-1));

        /// <summary>
        ///     Segment points of the Path object
        /// </summary>
        public IReadOnlyCollection<BrilaLioPathSegment> Points { get; set; } =
            new List<BrilaLioPathSegment>();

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
        public MatrixStruct Matrix { get; set; } = new MatrixStruct
        {
            A = fsoxnm.jgnkqu(7),
            B = fsoxnm.jgnkqu(0),
            C = fsoxnm.jgnkqu(0),
            D = fsoxnm.jgnkqu(7),
            E = fsoxnm.jgnkqu(0),
            F = fsoxnm.jgnkqu(0)
        };

        public Color FillColor { get; set; } = Color.Black;
        public Color StrokeColor { get; set; } = Color.Black;


        /// <summary>
        ///     Optional content group ID for this path object, if any. This value indicates what optional content group this path
        ///     object belongs to. This value is based on the index order of which OCGs are returned from the method call. This
        ///     value will be -1 if this path object has no optional content group. Please see
        ///     FetchOptionalContentGroups(BrilaLioClient,String)
        /// </summary>
        public int OcgId { get; set; } = -1;

        public float StrokeWidth { get; set; } = fsoxnm.jgnkqt(4);
        public IReadOnlyList<float> DashPattern { get; set; } = Array.Empty<float>();

        /// <summary>
        ///     Create a CorePathObject from a PathObject IPathObject
        ///     This allows changing of properties of PathObject returned by methods in this Infrastructure
        ///     Otherwise these properties are all read-only
        /// </summary>
        internal CorePathObject(IDocumentPathObject pathObject)
        {
            DocumentId = pathObject.DocumentId;
            ObjNum = pathObject.ObjNum;
            PageIndex = pathObject.PageIndex;
            FillColor = pathObject.FillColor;
            StrokeColor = pathObject.StrokeColor;
            Points = pathObject.Points;
            Scale = pathObject.Scale;
            Rotation = pathObject.Rotation;
            Translate = pathObject.Translate;
            BoundingBox = pathObject.BoundingBox;
            Matrix = pathObject.Matrix;
            IsStroked = pathObject.IsStroked;
            FillMode = pathObject.FillMode;
            AnchorStyle = pathObject.AnchorStyle;
            ZOrder = pathObject.ZOrder;
        }

        internal CorePathObject()
        {
            ;
        }


        /// <summary>
        ///     Create a CorePathObject from a PathObject IronPdf.Extensions.PathObject
        ///     This allows changing of properties of PathObject returned by methods in this Infrastructure
        ///     Otherwise these properties are all read-only
        /// </summary>
        public CorePathObject(IDocumentId documentId, IntPtr structPointer)
        {
            // The native struct is copied into managed memory first, so every field below is read
            // from that copy and not from the caller's pointer.
            var settings = Marshal.PtrToStructure<fsoxlf>(structPointer);

            AnchorStyle = (LayoutAnchorStyles)fsoxnm.jgnkqr(5);
            
            ZOrder = (RelativeZOrder)fsoxnm.jgnkqr(1);

            PageIndex = settings.qloplb;
            // Color.FromArgb takes alpha first, so the fourth native channel is passed as the
            // first argument; each channel must fit 0 to 255 or FromArgb throws.
            FillColor = Color.FromArgb((int)settings.qloplu, (int)settings.qloplr, (int)settings.qlopls, (int)settings.qloplt);
            StrokeColor = Color.FromArgb((int)settings.qloplz, (int)settings.qloplw, (int)settings.qloplx, (int)settings.qloply);
            ObjNum = settings.qloplc;

            DocumentId = documentId;

            Scale = new PointF((float)settings.qloplh, (float)settings.qlopli);
            Translate = new PointF((float)settings.qloplj, (float)settings.qloplk);
            Rotation = fsoxnm.jgnkqu(0);
            // Width is right minus left and height is top minus bottom, which is positive because
            // PDF page coordinates grow upward; the top edge is used as the rectangle's Y.
            BoundingBox = new RectangleF((float)settings.qlopld, (float)settings.qloplf,
                (float)settings.qlople - (float)settings.qlopld, (float)settings.qloplf - (float)settings.qloplg);

            FillMode = (PathFillModes)settings.qloplv;
            // Any nonzero value counts as stroked, so only an exact zero reads as unstroked.
            IsStroked = settings.qlopma != fsoxnm.jgnkqr(0);

            Matrix = new MatrixStruct
            {
                A = settings.qlopll,
                B = settings.qloplm,
                C = settings.qlopln,
                D = settings.qloplo,
                E = settings.qloplp,
                F = settings.qloplq
            };

            // With a zero or negative count Points stays as the empty list from the initializer,
            // and the segment pointer is never read.
            if (settings.qlopmb > fsoxnm.jgnkqr(0))
            {
                var structSize = Marshal.SizeOf(typeof(fsoxle));

                var points = new List<BrilaLioPathSegment>();

                for (var i = fsoxnm.jgnkqr(0); i < settings.qlopmb; i += fsoxnm.jgnkqr(1))
                {
                    // Segments lie back to back in one native block, so segment i starts at base
                    // plus i times the marshalled segment size; for example, with a 40-byte
                    // segment the third segment (i = 2) starts 80 bytes in.
                    var ptr = new IntPtr(settings.qlopmc.ToInt64() + (i * structSize));
                    var cps = new fsoxlg(documentId, ptr);
                    points.Add(cps);
                }

                Points = points;
            }

            OcgId = settings.qlopme;
            
            StrokeWidth = settings.qlopmf;
            LineCap = (LineCaps)settings.qlopmg;
            LineJoin = (LineJoins)settings.qlopmh;
            DashPhase = settings.qlopmk;
            
            // The dash array is copied only when both the count is positive and the pointer is
            // set, so a count paired with a null pointer leaves DashPattern empty.
            if (settings.qlopmi > fsoxnm.jgnkqr(0) && settings.qlopmj != IntPtr.Zero)
            {
                var dashPattern = new float[settings.qlopmi];
                Marshal.Copy(settings.qlopmj, dashPattern, fsoxnm.jgnkqr(0), settings.qlopmi);
                DashPattern = dashPattern;
            }

            // A zero flag marks a struct the native side allocated, so it is released here;
            // structs this class wrote itself carry a nonzero flag and are left to DeletePointer.
            if (settings.qlopmd == 0)
                PdfiumInterop.FreeStruct(out structPointer, fsoxnm.jgnkqr(21));
        }


        public void Dispose()
        {
            DeletePointer();
        }

        /// <summary>
        /// Native memory is freed only when this object allocated it: the last struct must carry
        /// the managed flag, and for the struct block the pointer must not be a buffer the caller
        /// passed in. The flag is reset either way so the next GetPointer starts clean.
        /// </summary>
        public void DeletePointer()
        {
            if (lastStruct.qlopmd != 0)
            {
                if (pointer != IntPtr.Zero && !isImplicitPointer)
                    Marshal.FreeHGlobal(pointer);
                if (lastStruct.qlopmc != IntPtr.Zero)
                    Marshal.FreeHGlobal(lastStruct.qlopmc);
                if (lastStruct.qlopmj != IntPtr.Zero)
                    Marshal.FreeHGlobal(lastStruct.qlopmj);
                lastStruct = default(fsoxlf);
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

        public IntPtr GetPointer(IntPtr? implicitPointer = default(IntPtr?))
        {
            // The previous allocation is released before a new one is built; a pointer returned by
            // an earlier call must not be used after this call.
            DeletePointer();

            var NET = default(fsoxlf);

            NET.qloplr = FillColor.R;
            NET.qlopls = FillColor.G;
            NET.qloplt = FillColor.B;
            NET.qloplu = FillColor.A;
            NET.qloplv = (int)FillMode;
            
            NET.qloplw = StrokeColor.R;
            NET.qloplx = StrokeColor.G;
            NET.qloply = StrokeColor.B;
            NET.qloplz = StrokeColor.A;
            
            // Stored as a strict 0 or 1 flag regardless of how the native side reads other nonzero
            // values.
            NET.qlopma = (IsStroked ? 1 : 0) > fsoxnm.jgnkqr(0) ? 1 : 0;
            NET.qloplc = ObjNum;
            NET.qloplb = PageIndex;
            NET.qloplh = Scale.X;
            NET.qlopli = Scale.Y;
            NET.qloplj = Translate.X;
            NET.qloplk = Translate.Y;
            // Left, Right and Top are written as stored and bottom as top minus height, mirroring
            // the read side so a round trip gives back the same rectangle.
            NET.qlopld = BoundingBox.Left;
            NET.qlople = BoundingBox.Right;
            NET.qloplf = BoundingBox.Top;
            NET.qloplg = BoundingBox.Top - BoundingBox.Height;

            NET.qlopmb = Points.Count;
            NET.qlopll = Matrix.A;
            NET.qloplm = Matrix.B;
            NET.qlopln = Matrix.C;
            NET.qloplo = Matrix.D;
            NET.qloplp = Matrix.E;
            NET.qloplq = Matrix.F;

            // Each segment writes itself into its slot of one contiguous block, matching the
            // stride used when reading.
            if (Points.Count > fsoxnm.jgnkqr(0))
            {
                var structSize = Marshal.SizeOf(typeof(fsoxle));
                NET.qlopmc = Marshal.AllocHGlobal(structSize * Points.Count);

                var memberArray = Points.ToArray();
                for (var i = fsoxnm.jgnkqr(0); i < Points.Count; i += fsoxnm.jgnkqr(1))
                {
                    var ptr = new IntPtr(NET.qlopmc.ToInt64() + (i * structSize));
                    var cps = new fsoxlg(memberArray[i]);
                    cps.GetPointer(ptr);
                }
            }
            else
            {
                NET.qlopmc = IntPtr.Zero;
            }

            // Marks the struct as allocated here, so neither constructor frees it through the
            // native side and DeletePointer knows it may free it.
            NET.qlopmd = fsoxnm.jgnkqr(1);

            NET.qlopme = OcgId;
            
            NET.qlopmf = StrokeWidth;
            NET.qlopmg = (int)LineCap;
            NET.qlopmh = (int)LineJoin;
            NET.qlopmk = DashPhase;
            
            // A null DashPattern is treated as an empty one and writes a null pointer with zero
            // count.
            NET.qlopmi = (DashPattern?.Count ?? fsoxnm.jgnkqr(0));

            if (NET.qlopmi > fsoxnm.jgnkqr(0))
            {
                var dashPattern = new float[NET.qlopmi];
                var i = fsoxnm.jgnkqr(0);
                // The collection is copied into an array because Marshal.Copy needs an array
                // source.
                foreach (var val in DashPattern)
                    dashPattern[i++] = val;

                NET.qlopmj = Marshal.AllocHGlobal(fsoxnm.jgnkqr(21) * NET.qlopmi);
                Marshal.Copy(dashPattern, fsoxnm.jgnkqr(0), NET.qlopmj, NET.qlopmi);
            }
            else
            {
                NET.qlopmj = IntPtr.Zero;
            }

            // The struct is kept so DeletePointer can later tell from its flag whether the memory
            // is this object's to free.
            lastStruct = NET;
            isImplicitPointer = implicitPointer.HasValue;

            // Without a caller buffer a new block is allocated and owned by this object; with one,
            // the caller owns the memory and DeletePointer will not free it.
            if (!implicitPointer.HasValue)
                implicitPointer = Marshal.AllocHGlobal(Marshal.SizeOf(NET));

            pointer = implicitPointer.Value;
            // Existing contents are not released before writing, since the target is either
            // freshly allocated or a caller slot.
            Marshal.StructureToPtr(NET, implicitPointer.Value, fsoxnm.jgnkqr(0) != 0);
            return implicitPointer.Value;
        }

        private bool isImplicitPointer;
        private fsoxlf lastStruct;
    }
}
