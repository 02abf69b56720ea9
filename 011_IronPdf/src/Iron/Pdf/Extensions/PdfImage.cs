using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Exceptions;
using IronSoftware.Pdfium;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Interop pull.
    /// </summary>
    internal struct tagPDFIMAGEREGIONSTRUCT
    {
        /// <summary>
        /// Page index.
        /// </summary>
        internal uint pageIndex;
        /// <summary>
        /// FPDF PageObject.
        /// </summary>
        internal uint objectHandle;
        /// <summary>
        /// Length of byte array.
        /// </summary>
        internal int imageDataByteCount;
        /// <summary>
        /// XObject details.
        /// </summary>
        internal IntPtr imageDataPtr;
        /// <summary>
        /// X position of this object.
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
        /// <summary>
        /// Width.
        /// </summary>
        internal int imageWidth;
        /// <summary>
        /// Height.
        /// </summary>
        internal int imageHeight;
        /// <summary>
        /// Pixel format of the image data.
        /// </summary>
        internal int bitmapFormat;
        /// <summary>
        /// How to get the bitmap.
        /// </summary>
        internal int getBitmapMethod;
        /// <summary>
        /// Image state, -1 when there is no image.
        /// </summary>
        internal int imageState;
        /// <summary>
        /// Image has been updated or not.
        /// </summary>
        internal int imageChanged;
        /// <summary>
        /// 1 when the struct was written by .NET, 0 when it was allocated natively.
        /// </summary>
        internal int ownedByManaged;

        /// <summary>
        /// Init.
        /// </summary>
        public tagPDFIMAGEREGIONSTRUCT()
        {
            // The explicit constructor gives a neutral state: scale 1, everything else zero, and
            // marked as owned by .NET. A default(...) value would give scale 0 and ownership 0
            // instead.
            imageWidth = 0;
            imageHeight = 0;
            bitmapFormat = 0;
            getBitmapMethod = 0;
            imageState = 0;
            pageIndex = 0;
            objectHandle = 0;
            imageDataByteCount = 0;
            imageDataPtr = IntPtr.Zero;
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
            // A value of 1 tells the reading constructor not to free the struct through the native
            // library.
            ownedByManaged = 1;
            imageChanged = 0;
        }
    }

    /// <summary>
    /// Native settings object.
    /// </summary>
    internal partial class PdfImageRegionSettings : BrilaLioImageObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Whether the caller supplied the pointer of the last <see cref="GetPointer"/> call.
        /// </summary>
        private bool pointerProvided;

        /// <summary>
        /// Struct written by the last call of <see cref="GetPointer"/>.
        /// </summary>
        private tagPDFIMAGEREGIONSTRUCT lastSettings;

        /// <summary>
        /// Implicit cast to property pointer. There is no need to call <see cref="GetPointer"/> as it is called here.
        /// </summary>
        /// <param name="settings">Instance to cast.</param>
        public static implicit operator IntPtr(PdfImageRegionSettings settings) => settings.GetPointer();

        /// <summary>
        /// Image client.
        /// </summary>
        public BrilaLioClient Client { get; set; }
        /// <summary>
        /// Image has been updated or not.
        /// </summary>
        public bool ImageChanged { get; private set; }

        /// <summary>
        /// Initial document id.
        /// </summary>
        public BrilaLioDocumentId PdfDocumentId { get; set; }
        /// <summary>
        /// Objnum.
        /// </summary>
        public uint ObjNum { get; set; }
        /// <summary>
        /// Page index.
        /// </summary>
        public uint PageIndex { get; set; }
        /// <summary>
        /// Image object if any.
        /// </summary>
        public IAnyImage Image { get; set; }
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
        /// Pointer allocated. If there is already an allocated pointer we will use that. 
        /// </summary>
        private IntPtr LatestPointer = IntPtr.Zero;

        /// <summary>
        /// Initializer when settings is needed.
        /// </summary>
        /// <param name="source"></param>
        internal PdfImageRegionSettings(BrilaLioImageObject source)
        {
            // Copies every field of the source, including the image reference, so the settings
            // object reflects the source as it is at this moment.
            PdfDocumentId = source.PdfDocumentId;
            ObjNum = source.ObjNum;
            PageIndex = source.PageIndex;
            Scale = source.Scale;
            Translate = source.Translate;
            BoundingBox = source.BoundingBox;
            Matrix = source.Matrix;
            Image = source.Image;
            ImageChanged = source.ImageChanged;
        }

        /// <summary>
        /// Init. For <see cref="PdfObjectSettings"/>.
        /// </summary>
        internal PdfImageRegionSettings() { }

        /// <summary>
        /// From native pointer to .NET object, this expects strings to be utf-16 bytes.
        /// </summary>
        /// <param name="pdfDocumentId">Initial document id.</param>
        /// <param name="pointer">Pointer.</param>
        public PdfImageRegionSettings(BrilaLioDocumentId pdfDocumentId, IntPtr pointer)
        {
            LatestPointer = IntPtr.Zero;
            // The struct is copied out of native memory first, so the pointer can be freed at the
            // end without losing any values.
            var strirst = Marshal.PtrToStructure<tagPDFIMAGEREGIONSTRUCT>(pointer);
            PageIndex = strirst.pageIndex;
            ObjNum = strirst.objectHandle;
            PdfDocumentId = pdfDocumentId;
            Scale = new PointF((float)strirst.scaleX, (float)strirst.scaleY);
            Translate = new PointF((float)strirst.translateX, (float)strirst.translateY);
            // The rectangle is built from left and bottom, with width R minus L and height T minus
            // B. For L 10, R 110, B 20 and T 220, that gives X 10, Y 20, width 100 and height 200.
            BoundingBox = new RectangleF((float)strirst.positionL, (float)strirst.positionB, (float)strirst.positionR - (float)strirst.positionL, (float)strirst.positionT - (float)strirst.positionB);
            Matrix = new MatrixStruct()
            {
                A = strirst.matrixA,
                B = strirst.matrixB,
                C = strirst.matrixC,
                D = strirst.matrixD,
                E = strirst.matrixE,
                F = strirst.matrixF,
            };
            ImageChanged = strirst.imageChanged != 0;

            // With a byte count of zero or less, no image is read and Image is left unset.
            if (strirst.imageDataByteCount > 0)
            {
                var buffer = new byte[strirst.imageDataByteCount];
                Marshal.Copy(strirst.imageDataPtr, buffer, 0, strirst.imageDataByteCount);
                // The bytes are copied into a managed array before decoding, so the image does not
                // depend on the native buffer.
                Image = IronSoftware.Drawing.AnyBitmap.FromBytes(buffer);
            }

            // Free the struct when it was allocated natively.
            if (strirst.ownedByManaged == 0)
            {
                // Only structs that came from the native side are released here; a struct marked 1
                // stays in the hands of whoever wrote it.
                PdfiumInterop.FreeStruct(out pointer, (int)GetBitmapMethod.free);
            }
        }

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
            // The image is required, because its encoded bytes are what the native side receives.
            if (Image == null)
            {
                throw new IronSoftwareNativeException("Bitmap should not be empty");
            }

            // Clean up any previous allocated memory.
            DeletePointer();

            var settings = new tagPDFIMAGEREGIONSTRUCT();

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
            settings.positionT = BoundingBox.Bottom;
            settings.positionB = BoundingBox.Top;

            // Matrix.
            settings.matrixA = Matrix.A;
            settings.matrixB = Matrix.B;
            settings.matrixC = Matrix.C;
            settings.matrixD = Matrix.D;
            settings.matrixE = Matrix.E;
            settings.matrixF = Matrix.F;

            // Image data.
            if (Image != null)
            {
                // The image is always sent JPEG-encoded. The byte count is that of the encoded
                // stream, and width and height come from the image itself.
                var bytes = Image.ExportBytesAsJpg();
                settings.imageDataByteCount = bytes.Length;
                settings.imageDataPtr = Marshal.AllocHGlobal(bytes.Length);
                Marshal.Copy(bytes, 0, settings.imageDataPtr, bytes.Length);
                settings.getBitmapMethod = (int)GetBitmapMethod.Get_NOT_SET_DIRTY;
                settings.bitmapFormat = (int)BitmapFormat.Bgr;
                // An imageState of 1 marks that image data is present; the path without an image
                // uses -1.
                settings.imageState = 1;
                settings.imageWidth = Image.Width;
                settings.imageHeight = Image.Height;
            }
            else
            {
                settings.imageDataByteCount = 0;
                settings.imageDataPtr = IntPtr.Zero;
                settings.getBitmapMethod = 0;
                settings.bitmapFormat = 0;
                settings.imageState = -1;
                settings.imageWidth = 0;
                settings.imageHeight = 0;
            }

            // Is image changed or is it the cached background image?
            settings.imageChanged = ImageChanged ? 1 : 0;
            settings.ownedByManaged = 1;

            lastSettings = settings;
            // Records whether the caller supplied the address, so cleanup can tell a block this
            // object allocated from one it does not own.
            pointerProvided = adrsie.HasValue;
            adrsie ??= Marshal.AllocHGlobal(Marshal.SizeOf(settings));
            LatestPointer = adrsie.Value;
            Marshal.StructureToPtr(settings, adrsie.Value, fDeleteOld: true);
            return adrsie.Value;
        }
    }
}
