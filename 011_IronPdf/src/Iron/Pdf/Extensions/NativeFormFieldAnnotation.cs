/*
 * Flattens a form-field annotation into an emitsz struct in unmanaged memory for native calls.
 * GetPointer, also reached through the implicit IntPtr conversion, turns the bounds into edge
 * coordinates and each string into a wide pointer with its length. It also builds two parallel
 * unmanaged arrays for Appearances. The result stays in pointer and nativeStruct until
 * DeletePointer runs from Dispose or from the next GetPointer call. Appearances must be non-null,
 * because both GetPointer and GetHashCode read it.
 */
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;

namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class NativeFormFieldAnnotation : IFormFieldAnnotation, IFormFieldAnnotationObject, BrilaLioDocumentObject, IDocumentObject, IMarshalableStruct, IDisposable
    {
        private IntPtr pointer;

        private emitsz nativeStruct;

        public List<string> Appearances { get; internal set; }

        public string AppearanceState { get; set; }

        public PdfAnnotationFlags AnnotationFlags { get; set; }

        public IFormFieldObject FormField { get; set; }

        public BrilaLioClient Client { get; set; }

        public IDocumentId DocumentId { get; set; }

        public uint ObjNum { get; set; }

        public string OnAppearance { get; set; }

        public string Javascript { get; set; }

        public uint PageIndex { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public void Dispose()
        {
            DeletePointer();
        }

        public override int GetHashCode()
        {
            int num = Util.Hash(AppearanceState) ^ Util.Hash(OnAppearance) ^ Util.Hash(Javascript) ^ (int)AnnotationFlags ^ (int)(ObjNum + PageIndex);
            // The bounds are summed before truncation: X 1.5, Y 2.5, Width 3 and Height 4 give 11.
            // Two appearance strings with the same hash cancel each other out under XOR.
            num ^= (int)(X + Y + Width + Height);
            foreach (int item in Appearances.Select((string c) => Util.Hash(c)))
            {
                num ^= item;
            }

            return num;
        }

        public static implicit operator IntPtr(NativeFormFieldAnnotation settings)
        {
            return settings.GetPointer();
        }

        public IntPtr GetPointer(IntPtr? target = null)
        {
            DeletePointer();
            emitsz obj = default(emitsz);
            obj.fdoroy = 1;
            obj.fdoroi = ObjNum;
            obj.fdoroj = (int)PageIndex;
            obj.fdorok = (int)AnnotationFlags;
            obj.fdoron = X;
            // Edges are stored, not sizes: X 10 and Width 50 give 10 and 60. fdorop is the top
            // edge Y + Height, and fdoroq is Y.
            obj.fdoroo = X + Width;
            obj.fdorop = Y + Height;
            obj.fdoroq = Y;
            obj.fdorom = StringMarshaler.StringToWidePointer(AppearanceState, out obj.fdorol);
            obj.fdorov = StringMarshaler.StringToWidePointer(OnAppearance, out obj.fdorou);
            obj.fdorox = StringMarshaler.StringToWidePointer(Javascript, out obj.fdorow);
            obj.fdoror = Appearances.Count;
            if (Appearances.Count > 0)
            {
                // fdorot holds one pointer per appearance string, and fdoros holds that string's
                // 4-byte length at the same index. Three appearances in a 64-bit process take 24
                // and 12 bytes.
                obj.fdorot = Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);
                obj.fdoros = Marshal.AllocHGlobal(4 * Appearances.Count);
                int[] array = new int[Appearances.Count];
                IntPtr[] array2 = new IntPtr[Appearances.Count];
                for (int i = 0; i < Appearances.Count; i++)
                {
                    array2[i] = StringMarshaler.StringToWidePointer(Appearances[i], out array[i]);
                }

                Marshal.Copy(array, 0, obj.fdoros, Appearances.Count);
                Marshal.Copy(array2, 0, obj.fdorot, Appearances.Count);
            }
            else
            {
                // With no appearances, both array pointers are zero and fdoror is 0.
                obj.fdorot = IntPtr.Zero;
                obj.fdoros = IntPtr.Zero;
            }

            obj.fdoroz = IntPtr.Zero;
            nativeStruct = obj;
            if (!target.HasValue)
            {
                target = Marshal.AllocHGlobal(Marshal.SizeOf(obj));
            }

            pointer = target.Value;
            Marshal.StructureToPtr(obj, target.Value, fDeleteOld: false);
            return target.Value;
        }
    }
}
