/*
 * Holds the position, transform and pixel data of one image object on a PDF page, and converts it
 * to and from the ImageObjectStruct layout exchanged through Pdfium interop. One constructor
 * copies from another BrilaLioImageObject. Another reads a struct from a native handle, decodes
 * its byte buffer into an AnyBitmap and may free the handle. GetPointer goes the other way: it
 * fills a new struct, JPEG-encodes Image into unmanaged memory and writes the struct to a given or
 * newly allocated block, recording it in _ptr and _data.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Abstractions;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Drawing;
using IronSoftware.Exceptions;
using IronSoftware.Logger;
using IronSoftware.Pdfium;
using PointF = System.Drawing.PointF;
using RectangleF = System.Drawing.RectangleF;

namespace Iron.Pdf.Extensions
{
    internal partial class ImageObjectSettings : BrilaLioImageObject
    {
        /// <summary>
        /// Set by GetPointer: true when the caller supplied the target block, false when GetPointer
        /// allocated it.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Copy of the struct most recently written by GetPointer, including the Data pointer to
        /// its JPEG buffer.
        /// </summary>
        private ImageObjectStruct _data;

        /// <summary>
        /// Each conversion runs GetPointer in full, so it throws when Image is null and allocates
        /// fresh unmanaged memory every time.
        /// </summary>
        public static implicit operator IntPtr(ImageObjectSettings settings) =>
            settings.GetPointer();

        public BrilaLioClient Client { get; set; }

        public bool ImageChanged { get; private set; }

        public IDocumentId DocumentId { get; set; }

        public RectangleF BoundingBox { get; set; } 

        public PointF Scale { get; set; } 

        public PointF Translate { get; set; } 

        public MatrixStruct Matrix { get; set; } = new MatrixStruct();

        public RelativeZOrder ZOrder { get; set; } = RelativeZOrder.OnTop;

        public uint ObjNum { get; set; }

        public uint PageIndex { get; set; }

        public IAnyImage Image { get; set; }

        public double Rotation { get; set; }

        public long ZPosition { get; set; }
        /// <summary>
        /// These defaults (origin 0.5, 0.5; skew and alpha 0) equal the values set by
        /// ImageObjectStruct's constructor.
        /// </summary>
        private double _originX = 0.5;
        private double _originY = 0.5;
        private double _skewX = 0;
        private double _skewY = 0;
        private double _alpha = 0;

        /// <summary>
        /// Gets or sets the OriginX.
        /// </summary>
        public double OriginX
        {
            get
            {
                return _originX;
            }
            set
            {
                _originX = value;
            }
        }

        /// <summary>
        /// Gets or sets the OriginY.
        /// </summary>
        public double OriginY
        {
            get
            {
                return _originY;
            }
            set
            {
                _originY = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkewX.
        /// </summary>
        public double SkewX
        {
            get
            {
                return _skewX;
            }
            set
            {
                _skewX = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkewY.
        /// </summary>
        public double SkewY
        {
            get
            {
                return _skewY;
            }
            set
            {
                _skewY = value;
            }
        }

        /// <summary>
        /// Gets or sets the Alpha.
        /// </summary>
        public double Alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                _alpha = value;
            }
        }
        /// <summary>
        /// Unmanaged block last written by GetPointer; IntPtr.Zero until GetPointer has run.
        /// </summary>
        private IntPtr _ptr = IntPtr.Zero;

        /// <summary>
        /// Rotation origin, skew and alpha are copied only when the source is an ImageObject; any
        /// other source leaves them at 0.5, 0.5, 0, 0 and 0.
        /// </summary>
        internal ImageObjectSettings(BrilaLioImageObject source)
        {
            DocumentId = source.DocumentId;
            ObjNum = source.ObjNum;
            PageIndex = source.PageIndex;

            Scale = source.Scale;
            Translate = source.Translate;
            Rotation = source.Rotation;
            BoundingBox = source.BoundingBox;
            Matrix = source.Matrix;

            Image = source.Image;
            ImageChanged = source.ImageChanged;

            if (source is ImageObject imageObject)
            {
                OriginX = imageObject.RotationOrigin.X;
                OriginY = imageObject.RotationOrigin.Y;
                SkewX = imageObject.Skew.X;
                SkewY = imageObject.Skew.Y;
                Alpha = imageObject.Alpha;
            }
        }

        internal ImageObjectSettings()
        {
        }

        /// <summary>
        /// Marshal.PtrToStructure copies the native struct into managed memory, so the fields below
        /// stay valid after the handle is freed at the end.
        /// </summary>
        public ImageObjectSettings(IDocumentId docId, IntPtr handle)
        {
            var data = Marshal.PtrToStructure<ImageObjectStruct>(handle);

            PageIndex = data.PageIndex;
            ObjNum = data.ObjNum;
            DocumentId = docId;
            Scale = new PointF((float)data.ScaleX, (float)data.ScaleY);
            Translate = new PointF((float)data.TranslateX, (float)data.TranslateY);
            Rotation = data.Rotation;
            OriginX = data.OriginX;
            OriginY = data.OriginY;
            SkewX = data.SkewX;
            SkewY = data.SkewY;
            Alpha = data.Alpha;


            // Example: Left 10, Right 110, Top 200, Bottom 50 gives X 10, Y 200, Width 100 and
            // Height -1 * (200 - 50) = -150, so Height is negative whenever Top is above Bottom.
            BoundingBox = new RectangleF((float)data.Left, (float)data.Top, (float)data.Right - (float)data.Left, -1*((float)data.Top - (float)data.Bottom));

            Matrix = new MatrixStruct
            {
                A = data.MatrixA,
                B = data.MatrixB,
                C = data.MatrixC,
                D = data.MatrixD,
                E = data.MatrixE,
                F = data.MatrixF,
            };
            // Any positive value counts as changed; only 0 or a negative value gives false.
            ImageChanged = data.ImageChanged > 0;
            // With DataLength 0, Image stays null, and a later GetPointer call would then throw.
            if (data.DataLength > 0)
            {
                var bytes = new byte[data.DataLength];
                // The bytes are copied out before FreeStruct may release the native struct below.
                Marshal.Copy(data.Data, bytes, 0, data.DataLength);

                Image = AnyBitmap.FromBytes(bytes);
            }

            // GetPointer always writes ManagedAllocation 1, so only a struct carrying 0 has its
            // handle released through FreeStruct here.
            if (data.ManagedAllocation == 0)
            {
                PdfiumInterop.FreeStruct(out handle, 2);
            }
        }

        public void Dispose()
        {
            DeletePointer();
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            var hash = 1;
            return hash;
        }

        /// <summary>
        /// When pointer is given, the struct is written there and _disposed becomes true. Otherwise
        /// a block of Marshal.SizeOf(data) bytes is allocated. Either way the block is stored in
        /// _ptr and returned.
        /// </summary>
        public System.IntPtr GetPointer(IntPtr? pointer = null)
        {
            if (Image == null)
            {
                throw new IronSoftwareNativeException("Image is null.");
            }

            // Runs before any new allocation, so the previous _ptr and _data are still in place
            // when DeletePointer sees them.
            DeletePointer();

            var data = new ImageObjectStruct();

            data.ObjNum = ObjNum;
            data.PageIndex = PageIndex;

            data.ScaleX = Scale.X;
            data.ScaleY = Scale.Y;

            data.TranslateX = Translate.X;
            data.TranslateY = Translate.Y;

            data.Rotation = Rotation;

            data.Left = BoundingBox.Left;
            data.Right = BoundingBox.Right;
            data.Top = BoundingBox.Top;
            data.Bottom = BoundingBox.Bottom;

            data.MatrixA = Matrix.A;
            data.MatrixB = Matrix.B;
            data.MatrixC = Matrix.C;
            data.MatrixD = Matrix.D;
            data.MatrixE = Matrix.E;
            data.MatrixF = Matrix.F;

            data.OriginX = OriginX;
            data.OriginY = OriginY;

            data.SkewX = SkewX;
            data.SkewY = SkewY;

            data.Alpha = Alpha;

            if (Image != null)
            {
                // The image is always re-encoded as JPEG, whatever format it came from, and
                // Format, Channels and ImageState are set to fixed codes that go with that buffer.
                var s2 = Image.ExportBytesAsJpg();

                data.DataLength = s2.Length;
                data.Data = Marshal.AllocHGlobal(s2.Length);
                Marshal.Copy(s2, 0, data.Data, s2.Length);
                data.Format = 5;
                data.Channels = 3;
                data.ImageState = 1;

                // Width and Height are the bitmap's pixel size, not the page-space BoundingBox.
                data.Width = Image.Width;
                data.Height = Image.Height;
            }

            data.ImageChanged = ImageChanged ? 1 : 0;
            // Marks the struct as written by managed code, so reading it back through the handle
            // constructor does not call FreeStruct on it.
            data.ManagedAllocation = 1;

            _data = data;

            _disposed = pointer.HasValue;

            pointer ??= Marshal.AllocHGlobal(Marshal.SizeOf(data));

            _ptr = pointer.Value;
            // fDeleteOld is false, so nothing already in the target block is released before it is
            // overwritten.
            Marshal.StructureToPtr(data, pointer.Value, false);

            return pointer.Value;
        }
    }
}
