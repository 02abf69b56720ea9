/*
 * Marshals a form field's widget annotation into an eennhm struct for native code. GetPointer
 * converts the rectangle from position and size into edge coordinates, turns each string into a
 * wide-character pointer with a length, and lays out Appearances as two parallel unmanaged arrays.
 * When given an address it writes there, which is how NativeLinkedField places several annotations
 * in one block. Otherwise it allocates its own block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;

namespace Iron.Pdf.Extensions
{
    internal partial class NativeFormFieldAnnotation : IFormFieldAnnotation, IFormFieldAnnotationObject, BrilaLioDocumentObject, IDocumentObject, IMarshalableStruct, IDisposable
    {
        private IntPtr pointer;
        private eennhm structure;

        public static implicit operator IntPtr(NativeFormFieldAnnotation settings)
        {
            return settings.GetPointer();
        }

        public List<string> Appearances { get; internal set; }
        public string AppearanceState { get; set; }
        public PdfAnnotationFlags AnnotationFlags { get; set; }
        public IFormFieldObject FormField { get; set; }
        public BrilaLioClient Client { get; set; }
        public BrilaLioDocumentId PdfDocumentId { get; set; }
        public uint ObjNum { get; set; }
        public string OnAppearance { get; set; }
        public string Javascript { get; set; }
        public int PageIndex { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public void Dispose() => DeletePointer();

        /// <summary>
        /// XORs the string hashes with AnnotationFlags and with ObjNum plus PageIndex, since
        /// addition binds tighter than XOR. It then XORs in the truncated sum of X, Y, Width and
        /// Height, then each appearance's hash. With X=10.5, Y=20, Width=100 and Height=50, the sum
        /// adds (int)180.5 = 180.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = IronSoftware.Pdfium.Extensions.Util.Hash(AppearanceState) ^
                IronSoftware.Pdfium.Extensions.Util.Hash(OnAppearance) ^
                IronSoftware.Pdfium.Extensions.Util.Hash(Javascript) ^
                (int)AnnotationFlags ^
                (int)ObjNum + PageIndex;
            hash ^= (int)(X + Y + Width + Height);
            foreach (var hash2 in Appearances.Select(c => IronSoftware.Pdfium.Extensions.Util.Hash(c)))
                hash ^= hash2;

            return (hash);
        }

        public IntPtr GetPointer(IntPtr? ptr = null)
        {
            DeletePointer();

            eennhm s = default;
            s.eriyft = ResourceConstants.GetInt32(0);
            s.eriyfd = ObjNum;
            s.eriyfe = PageIndex;
            s.eriyff = (int)AnnotationFlags;

            // The box is stored as edges: left is X, right is X + Width, top is Y + Height and
            // bottom is Y. With X=10, Y=20, Width=100 and Height=50, that gives 10, 110, 70 and
            // 20.
            s.eriyfi = X;
            s.eriyfj = X + Width;
            s.eriyfk = Y + Height;
            s.eriyfl = Y;
            s.eriyfh = StringMarshaler.StringToWidePointer(AppearanceState, out s.eriyfg);

            s.eriyfq = StringMarshaler.StringToWidePointer(OnAppearance, out s.eriyfp);
            s.eriyfs = StringMarshaler.StringToWidePointer(Javascript, out s.eriyfr);
            s.eriyfm = Appearances.Count;

            // Appearances use the same layout as the choices in NativeLinkedField: a pointer array
            // and a length array of Appearances.Count elements each, indexed alike.
            if (Appearances.Count > ResourceConstants.GetInt32(1))
            {
                s.eriyfo = Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);
                s.eriyfn = Marshal.AllocHGlobal(ResourceConstants.GetInt32(19) * Appearances.Count);

                int[] lengths = new int[Appearances.Count];
                IntPtr[] pointers = new IntPtr[Appearances.Count];
                for (int i = ResourceConstants.GetInt32(1); i < Appearances.Count; i += ResourceConstants.GetInt32(0))
                    pointers[i] = StringMarshaler.StringToWidePointer(Appearances[i], out lengths[i]);

                Marshal.Copy(lengths, ResourceConstants.GetInt32(1), s.eriyfn, Appearances.Count);
                Marshal.Copy(pointers, ResourceConstants.GetInt32(1), s.eriyfo, Appearances.Count);
            }
            else
            {
                s.eriyfo = IntPtr.Zero;
                s.eriyfn = IntPtr.Zero;
            }
            s.eriyfu = IntPtr.Zero;

            structure = s;

            // When a slot address is passed in, no block is allocated here, so the memory belongs
            // to the caller.
            if (ptr is null)
                ptr = Marshal.AllocHGlobal(Marshal.SizeOf(s));

            pointer = ptr.Value;
            Marshal.StructureToPtr(s, ptr.Value, ResourceConstants.GetInt32(1) != 0);
            return ptr.Value;
        }
    }
}
