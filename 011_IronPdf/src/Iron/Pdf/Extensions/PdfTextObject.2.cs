/*
 * Holds the state of a PDF text object and marshals it into the native struct xgmidp. GetPointer
 * copies colour, object and page numbers, scale, translation, bounding box, matrix and a
 * wide-string copy of Contents into that struct. It then writes the struct either to a pointer the
 * caller supplies or to newly allocated unmanaged memory. GetPointer, the implicit IntPtr
 * conversion and Dispose all begin by calling DeletePointer. The fields record what the last
 * GetPointer call produced.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    internal partial class PdfTextObject : IronSoftware.BrilaLioTextObject, IronSoftware.Pdfium.BrilaLioDocumentObject, IronSoftware.IDocumentObject, IronSoftware.IDocumentTextObject, IronSoftware.IBounded, IronSoftware.ITransformable, IronSoftware.IJsonSerializable, IronSoftware.Pdfium.IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// True when the last GetPointer wrote into memory the caller passed in, rather than memory
        /// allocated here.
        /// </summary>
        private bool usesCallerMemory;
        private IntPtr nativePointer;
        /// <summary>
        /// Copy of the struct last written, including the pointer returned for Contents.
        /// </summary>
        private xgmidp nativeData;

        // Allow static "casting" to a native pointer
        public static implicit operator IntPtr(PdfTextObject settings)
        {
            // Each conversion rebuilds and re-marshals the whole struct. Converting a null
            // reference throws NullReferenceException.
            return settings.GetPointer();
        }

        public IronSoftware.Pdfium.BrilaLioClient Client { get; set; }

        public IronSoftware.BrilaLioDocumentId PdfDocumentId { get; set; }

        public uint ObjNum { get; set; }

        public uint PageIndex { get; set; }

        public RectangleF BoundingBox { get; set; }

        public PointF Scale { get; set; }

        public PointF Translate { get; set; }

        public IronSoftware.MatrixStruct Matrix { get; private set; }

        public Color Color { get; set; }

        public string Contents { get; set; }

        public void Dispose()
        {
            DeletePointer();
        }

        public override int GetHashCode()
        {
            // Every instance returns the same table constant, so all instances share one hash
            // code.
            return ResourceConstants.GetInt32(0);
        }

        public IntPtr GetPointer(IntPtr? pointer = null)
        {
            // Called first so that state from an earlier GetPointer is handled before the fields
            // are overwritten.
            DeletePointer();
            xgmidp data = default;
            data.jhqvaz = Color.R;
            data.jhqvba = Color.G;
            data.jhqvbb = Color.B;
            data.jhqvbc = Color.A;
            data.jhqvai = ObjNum;
            data.jhqvah = PageIndex;
            data.jhqvap = Scale.X;
            data.jhqvaq = Scale.Y;
            data.jhqvar = Translate.X;
            data.jhqvas = Translate.Y;
            data.jhqval = BoundingBox.Left;
            // The bounding box is passed as its four edges, in Left, Right, Top, Bottom order.
            data.jhqvam = BoundingBox.Right;
            data.jhqvan = BoundingBox.Top;
            data.jhqvao = BoundingBox.Bottom;
            data.jhqvat = Matrix.A;
            data.jhqvau = Matrix.B;
            data.jhqvav = Matrix.C;
            data.jhqvaw = Matrix.D;
            data.jhqvax = Matrix.E;
            data.jhqvay = Matrix.F;
            // Returns the wide-string pointer and also fills jhqvaj through the out argument.
            data.jhqvak = IronSoftware.Pdfium.StringMarshaler.StringToWidePointer(Contents, out data.jhqvaj);
            data.jhqvbd = ResourceConstants.GetInt32(0);
            nativeData = data;
            usesCallerMemory = pointer.HasValue;
            if (!pointer.HasValue)
            {
                // When no pointer is given, the size comes from the struct's marshalled layout.
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf<xgmidp>(data));
            }
            nativePointer = pointer.Value;
            // The fDeleteOld flag is true only when table constant 1 is non-zero.
            Marshal.StructureToPtr(data, pointer.Value, ResourceConstants.GetInt32(1) != 0);
            return pointer.Value;
        }
    }
}
