/*
 * Holds a PDF text object's geometry, colour, font and text properties alongside a native pointer
 * and a font descriptor. The dispose pattern releases them: the explicit path frees the descriptor
 * and the pointer, and the finalizer path frees only the pointer.
 */
using System;
using IronSoftware;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;

namespace Iron.Pdf.Extensions
{
    internal partial class MarshaledTextObject : BrilaLioTextObject, BrilaLioDocumentObject, IDocumentObject, IDocumentTextObject, IBoundedDocumentObject, IBounded, ITransformable, IColored, ICloneable, IJsonSerializable, IMarshalableStruct, IDisposable
    {
        private bool ownsPointer;
        private IntPtr pointer;
        private emittj owner;
        private FontObjectDescriptor fontDescriptor;
        private bool disposed;
        private double? nativeRotation;
        private double? nativeBaseRotation;
        /// <summary>
        /// Lets an instance be passed wherever a native pointer is expected, by returning
        /// GetPointer(); converting a null reference throws NullReferenceException, since
        /// GetPointer is called on it.
        /// </summary>
        public static implicit operator nint(MarshaledTextObject settings)
        {
            return settings.GetPointer();
        }

        public BrilaLioClient Client { get; set; }
        public IDocumentId DocumentId { get; set; }
        public uint ObjNum { get; set; }
        public uint PageIndex { get; set; }

        //
        // Summary:
        //     The bounding box of the object in PDF points coordinates relative to the PDF
        //     page.
        public System.Drawing.RectangleF BoundingBox { get; set; }
        public System.Drawing.PointF Scale { get; set; }
        public System.Drawing.PointF Translate { get; set; }
        public double Rotation { get; set; }
        /// <summary>
        /// Null means no native rotation has been set; the property only stores and returns the
        /// backing field.
        /// </summary>
        public double? NativeRotation
        {
            get
            {
                return nativeRotation;
            }
            set
            {
                nativeRotation = value;
            }
        }
        public double? NativeBaseRotation
        {
            get
            {
                return nativeBaseRotation;
            }
            set
            {
                nativeBaseRotation = value;
            }
        }
        public MatrixStruct Matrix { get; set; }
        public System.Drawing.Color FillColor { get; set; }
        public System.Drawing.Color StrokeColor { get; set; }
        public float FontSize { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public IDocumentFontObject Font { get; set; }
        public TextRenderModes RenderMode { get; set; }
        public string Contents { get; set; }
        public int ContentStart { get; set; }
        /// <summary>
        /// Runs only if Dispose was never called; passing false skips the managed font descriptor,
        /// which may already have been finalized, and goes straight to DeletePointer.
        /// </summary>
        ~MarshaledTextObject()
        {
            Dispose(disposing: false);
        }

        //
        // Summary:
        //     Dispose
        public void Dispose()
        {
            Dispose(disposing: true);
            // Suppressing finalization after cleanup stops the finalizer from running the same
            // dispose logic a second time.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag turns repeated calls into no-ops, so DeletePointer runs at most
            // once per instance.
            if (!disposed)
            {
                // Managed members are touched only on the explicit Dispose path, never from the
                // finalizer.
                if (disposing && fontDescriptor != null)
                {
                    fontDescriptor.CleanupManagedStruct();
                    (fontDescriptor as IDisposable)?.Dispose();
                    fontDescriptor = null;
                }

                // Called on both paths because the garbage collector does not reclaim what the
                // pointer refers to.
                DeletePointer();
                disposed = true;
            }
        }
        /// <summary>
        /// Every instance returns the same hash, so in hash-based collections all instances share
        /// one bucket and lookups rely entirely on Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 1;
        }
    }
}
