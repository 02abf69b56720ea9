/*
 * Carries a PDF text object's properties between managed code and the native ttiubg struct layout.
 * One constructor copies from another IDocumentTextObject. Another reads a ttiubg from a pointer
 * and turns its colour channels, edges and matrix into managed types. GetPointer goes the other
 * way: it builds a ttiubg, writes it to memory supplied by the caller or to a newly allocated
 * HGlobal block, and records what it allocated. DeletePointer runs at the start of each GetPointer
 * and from Dispose and the finalizer, releasing the previous marshaled copy when that struct's
 * silqpy is nonzero.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Structs;

namespace Iron.Pdf.Extensions
{
    internal class MarshaledTextObject : BrilaLioTextObject, BrilaLioDocumentObject, IDocumentObject, IDocumentTextObject, IBoundedDocumentObject, IBounded, IColored, ITransformable, ICloneable, IJsonSerializable, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// True when GetPointer wrote into memory supplied by the caller. DeletePointer then leaves
        /// that block alone and frees only the string and the font data.
        /// </summary>
        private bool usesExternalPointer;

        /// <summary>
        /// Copy of the last struct written. DeletePointer needs it to find the Contents string
        /// pointer and the silqpy flag.
        /// </summary>
        private ttiubg marshaledStruct;

        private FontObjectDescriptor fontDescriptor;

        /// <summary>
        /// IntPtr.Zero means nothing is currently marshaled.
        /// </summary>
        private IntPtr pointer = IntPtr.Zero;

        /// <summary>
        /// Each conversion calls GetPointer with no target, which releases the previous copy and
        /// allocates a new block. A pointer obtained earlier can therefore be freed by a later
        /// conversion.
        /// </summary>
        public static implicit operator IntPtr(MarshaledTextObject textObject)
        {
            return textObject.GetPointer(default(IntPtr?));
        }

        public BrilaLioClient Client { get; set; }

        public IDocumentId DocumentId { get; set; }

        public uint ObjNum { get; set; }

        public uint PageIndex { get; set; }

        public string Contents { get; set; }

        public RectangleF BoundingBox { get; set; } = RectangleF.Empty;

        public PointF Scale { get; set; } = PointF.Empty;

        public PointF Translate { get; set; } = PointF.Empty;

        public MatrixStruct Matrix { get; set; } = new MatrixStruct();

        public Color FillColor { get; set; } = Color.Black;

        public Color StrokeColor { get; set; } = Color.Black;

        public float FontSize { get; set; } = ConstantTable.GetSingle(2);

        public IDocumentFontObject Font { get; set; } = new FontObject();

        public TextRenderModes RenderMode { get; set; } = TextRenderModes.Unknown;

        /// <summary>
        /// Copies references, so the Font object is shared with the source. Client is not copied.
        /// </summary>
        internal MarshaledTextObject(IDocumentTextObject source)
        {
            this.DocumentId = source.DocumentId;
            this.ObjNum = source.ObjNum;
            this.Contents = source.Contents;
            this.FillColor = source.FillColor;
            this.StrokeColor = source.StrokeColor;
            this.RenderMode = source.RenderMode;
            this.FontSize = source.FontSize;
            this.Font = source.Font;
            this.PageIndex = source.PageIndex;
            this.Scale = source.Scale;
            this.Translate = source.Translate;
            this.BoundingBox = source.BoundingBox;
            this.Matrix = source.Matrix;
        }

        internal MarshaledTextObject()
        {
        }

        internal MarshaledTextObject(IDocumentId documentId, IntPtr structPointer)
        {
            // FromArgb takes alpha first, so silqpq and silqpu hold the alpha channels, matching
            // the order GetPointer writes.
            ttiubg objectStruct = Marshal.PtrToStructure<ttiubg>(structPointer);
            this.PageIndex = objectStruct.silqov;
            this.Contents = StringMarshaler.PointerToString(objectStruct.silqoy);
            this.FillColor = Color.FromArgb((int)objectStruct.silqpq, (int)objectStruct.silqpn, (int)objectStruct.silqpo, (int)objectStruct.silqpp);
            this.StrokeColor = Color.FromArgb((int)objectStruct.silqpu, (int)objectStruct.silqpr, (int)objectStruct.silqps, (int)objectStruct.silqpt);
            this.FontSize = objectStruct.silqpw;
            this.ObjNum = objectStruct.silqow;
            this.DocumentId = documentId;
            this.Scale = new PointF((float)objectStruct.silqpd, (float)objectStruct.silqpe);
            this.Translate = new PointF((float)objectStruct.silqpf, (float)objectStruct.silqpg);
            // Width is right minus left, taken from silqpa and silqoz; for example, left 10 and
            // right 50 give a width of 40. Y comes from silqpb, and the height scales the silqpb -
            // silqpc difference by a table constant.
            this.BoundingBox = new RectangleF((float)objectStruct.silqoz, (float)objectStruct.silqpb, (float)objectStruct.silqpa - (float)objectStruct.silqoz, ConstantTable.GetSingle(4) * ((float)objectStruct.silqpb - (float)objectStruct.silqpc));
            this.Matrix = new MatrixStruct
            {
                A = objectStruct.silqph,
                B = objectStruct.silqpi,
                C = objectStruct.silqpj,
                D = objectStruct.silqpk,
                E = objectStruct.silqpl,
                F = objectStruct.silqpm
            };
            this.Font = new FontObjectDescriptor(documentId, objectStruct.silqpx, ConstantTable.GetInt32(0) != 0);
            // The struct pointer is handed to PdfiumInterop.FreeStruct only when silqpy is 0.
            // structPointer is a local copy, so the out write does not change the caller's
            // variable.
            if (objectStruct.silqpy == 0)
            {
                PdfiumInterop.FreeStruct(out structPointer, ConstantTable.GetInt32(4));
            }
        }

        ~MarshaledTextObject()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            this.DeletePointer();
        }

        /// <summary>
        /// Frees only when a pointer is held and the stored silqpy is nonzero. In that case it
        /// releases the Contents string block, the font descriptor's managed struct, and the struct
        /// block itself unless the caller supplied it. The pointer and the string field are always
        /// reset, so a second call, for example from the finalizer after Dispose, finds nothing
        /// left to free.
        /// </summary>
        public void DeletePointer()
        {
            if (this.pointer != IntPtr.Zero && this.marshaledStruct.silqpy != 0)
            {
                if (this.marshaledStruct.silqoy != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(this.marshaledStruct.silqoy);
                }
                this.fontDescriptor?.CleanupManagedStruct();
                if (!this.usesExternalPointer)
                {
                    Marshal.FreeHGlobal(this.pointer);
                }
            }
            this.pointer = IntPtr.Zero;
            this.marshaledStruct.silqoy = IntPtr.Zero;
            this.usesExternalPointer = (ConstantTable.GetInt32(1) != 0);
        }

        /// <summary>
        /// Every instance returns the same value, so hash-based collections place all of them in
        /// one bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return ConstantTable.GetInt32(0);
        }

        /// <summary>
        /// Cloning and JSON output are not available for this type; callers get
        /// NotSupportedException.
        /// </summary>
        public object Clone()
        {
            throw new NotSupportedException();
        }

        public string ToJson()
        {
            throw new NotSupportedException();
        }

        public IntPtr GetPointer(IntPtr? target = default(IntPtr?))
        {
            // Releases whatever the previous call marshaled before building a new struct.
            this.DeletePointer();
            ttiubg value = default(ttiubg);
            value.silqpn = this.FillColor.R;
            value.silqpo = this.FillColor.G;
            value.silqpp = this.FillColor.B;
            value.silqpq = this.FillColor.A;
            value.silqpr = this.StrokeColor.R;
            value.silqps = this.StrokeColor.G;
            value.silqpt = this.StrokeColor.B;
            value.silqpu = this.StrokeColor.A;
            value.silqpv = (int)this.RenderMode;
            value.silqow = this.ObjNum;
            value.silqov = this.PageIndex;
            value.silqpd = this.Scale.X;
            value.silqpe = this.Scale.Y;
            value.silqpf = this.Translate.X;
            value.silqpg = this.Translate.Y;
            // RectangleF.Top is Y and Bottom is Y + Height. For example, Y 20 and Height 30 store
            // 20 in silqpb and 50 in silqpc.
            value.silqoz = this.BoundingBox.Left;
            value.silqpa = this.BoundingBox.Right;
            value.silqpb = this.BoundingBox.Top;
            value.silqpc = this.BoundingBox.Bottom;
            value.silqph = this.Matrix.A;
            value.silqpi = this.Matrix.B;
            value.silqpj = this.Matrix.C;
            value.silqpk = this.Matrix.D;
            value.silqpl = this.Matrix.E;
            value.silqpm = this.Matrix.F;
            // Kept in a field so DeletePointer can release its managed struct later. The as cast
            // yields null when Font does not implement BrilaLioFontObject.
            this.fontDescriptor = new FontObjectDescriptor(this.Font as BrilaLioFontObject);
            value.silqpx = this.fontDescriptor.GetPointer(default(IntPtr?));
            value.silqpw = this.FontSize;
            // The string block allocated here is the one DeletePointer releases with FreeHGlobal.
            // StringToPointer also fills silqox through its out parameter.
            value.silqoy = StringMarshaler.StringToPointer(this.Contents, out value.silqox);
            value.silqpy = ConstantTable.GetInt32(0);
            this.marshaledStruct = value;
            this.usesExternalPointer = target.HasValue;
            // Without a target, the code allocates an HGlobal block sized to ttiubg. This object
            // owns that block and frees it in DeletePointer.
            if (!target.HasValue)
            {
                target = new IntPtr?(Marshal.AllocHGlobal(Marshal.SizeOf<ttiubg>(value)));
            }
            this.pointer = target.Value;
            Marshal.StructureToPtr<ttiubg>(value, target.Value, ConstantTable.GetInt32(1) != 0);
            return target.Value;
        }
    }
}
