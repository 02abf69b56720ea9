/*
 * Represents one form-field annotation (appearance state names, flags, object number, page index
 * and rectangle) and converts it to and from the hsuifx native struct. The pointer constructor
 * reads the struct, trims its strings, turns the stored corner coordinates into X, Y, Width and
 * Height, and rebuilds the appearance names from two parallel native arrays of lengths and string
 * pointers. GetPointer reverses this, allocating a wide string for each name plus the two arrays
 * and, when no target is given, the struct block. The nativeStruct copy lets DeletePointer free
 * exactly those buffers, and because GetPointer and the implicit IntPtr conversion start with
 * DeletePointer, any pointer returned earlier stops being valid.
 */
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

#nullable disable
namespace Iron.Pdf.Extensions
{
    /// <exclude />
    [StructLayout(LayoutKind.Sequential)]
    internal class NativeFormFieldAnnotation : 
      IFormFieldAnnotation,
      IFormFieldAnnotationObject,
      BrilaLioDocumentObject,
      IDocumentObject,
      IMarshalableStruct,
      IDisposable
    {
        /// <summary>
        /// Address of the struct last written by GetPointer; zero when nothing is outstanding.
        /// </summary>
        private IntPtr pointer = IntPtr.Zero;
        /// <summary>
        /// True only when GetPointer allocated the struct block itself rather than writing into a
        /// caller's target.
        /// </summary>
        private bool ownsPointer;
        /// <summary>
        /// Copy of the struct last written, holding the string and array pointers that
        /// DeletePointer must free.
        /// </summary>
        private hsuifx nativeStruct;
        private string appearanceState;
        private PdfAnnotationFlags annotationFlags;
        private IFormFieldObject formField;
        private BrilaLioClient client;
        private BrilaLioDocumentId pdfDocumentId;
        private uint objNum;
        private string onAppearance;
        private int pageIndex;
        private double x;
        private double y;
        private double width;
        private double height;
        /// <summary>
        /// Starts empty so the pointer constructor can append names to it.
        /// </summary>
        private List<string> appearances = new List<string>();

        public static implicit operator IntPtr(NativeFormFieldAnnotation settings)
        {
            return settings.GetPointer(new IntPtr?());
        }

        /// <summary>Appearances.</summary>
        public List<string> Appearances
        {
            get => appearances;
            internal set => appearances = value;
        }

        /// <summary>AppearanceState.</summary>
        public string AppearanceState
        {
            get => appearanceState;
            set => appearanceState = value;
        }

        /// <summary>Annotation Flags.</summary>
        public PdfAnnotationFlags AnnotationFlags
        {
            get => annotationFlags;
            set => annotationFlags = value;
        }

        /// <summary>FormField.</summary>
        public IFormFieldObject FormField
        {
            get => formField;
            set => formField = value;
        }

        /// <summary>Client.</summary>
        public BrilaLioClient Client
        {
            get => client;
            set => client = value;
        }

        /// <summary>DocId.</summary>
        public BrilaLioDocumentId PdfDocumentId
        {
            get => pdfDocumentId;
            set => pdfDocumentId = value;
        }

        /// <summary>ObjNum.</summary>
        public uint ObjNum
        {
            get => objNum;
            set => objNum = value;
        }

        /// <summary>OnAppearance.</summary>
        public string OnAppearance
        {
            get => onAppearance;
            set => onAppearance = value;
        }

        /// <summary>PageIndex.</summary>
        public int PageIndex
        {
            get => pageIndex;
            set => pageIndex = value;
        }

        /// <summary>X.</summary>
        public double X
        {
            get => x;
            set => x = value;
        }

        /// <summary>Y.</summary>
        public double Y
        {
            get => y;
            set => y = value;
        }

        /// <summary>Width.</summary>
        public double Width
        {
            get => width;
            set => width = value;
        }

        /// <summary>Height.</summary>
        public double Height
        {
            get => height;
            set => height = value;
        }

        /// <summary>
        /// Shares the source's Appearances list rather than copying it, so later changes show in
        /// both objects; FormField and Client are not copied and stay null.
        /// </summary>
        internal NativeFormFieldAnnotation(IFormFieldAnnotation annotation)
        {
            Appearances = annotation.Appearances;
            AppearanceState = annotation.AppearanceState;
            AnnotationFlags = annotation.AnnotationFlags;
            PdfDocumentId = annotation.PdfDocumentId;
            ObjNum = annotation.ObjNum;
            OnAppearance = annotation.OnAppearance;
            PageIndex = annotation.PageIndex;
            X = annotation.X;
            Y = annotation.Y;
            Width = annotation.Width;
            Height = annotation.Height;
        }

        internal NativeFormFieldAnnotation()
        {
        }

        /// <summary>
        /// Reads the struct at nativePointer but never frees it; the caller keeps ownership of that
        /// memory.
        /// </summary>
        public NativeFormFieldAnnotation(BrilaLioDocumentId documentId, IntPtr nativePointer)
        {
            PdfDocumentId = documentId;
            hsuifx structure = Marshal.PtrToStructure<hsuifx>(nativePointer);
            AppearanceState = StringMarshaler.PointerToString(structure.sjyeum, structure.sjyeul, false)?.Trim();
            OnAppearance = StringMarshaler.PointerToString(structure.sjyeuv, structure.sjyeuu, false)?.Trim();
            AnnotationFlags = (PdfAnnotationFlags)structure.sjyeuk;
            ObjNum = structure.sjyeui;
            PageIndex = structure.sjyeuj;
            // Corners become origin and size. For example, left 100, right 250, bottom 40 and top
            // 70 give X 100, Width 150, Y 40 and Height 30.
            X = structure.sjyeun;
            Width = structure.sjyeuo - structure.sjyeun;
            Height = structure.sjyeup - structure.sjyeuq;
            Y = structure.sjyeuq;
            // The count field sizes both native arrays; when it fails this check, Appearances
            // keeps its empty list.
            if (structure.sjyeur <= hsuigx.kkdmsy(1))
                return;
            // Parallel arrays: entry i of the first is the length of name i and entry i of the
            // second points to its characters.
            int[] destination1 = new int[structure.sjyeur];
            IntPtr[] destination2 = new IntPtr[structure.sjyeur];
            Marshal.Copy(structure.sjyeus, destination1, hsuigx.kkdmsy(1), structure.sjyeur);
            Marshal.Copy(structure.sjyeut, destination2, hsuigx.kkdmsy(1), structure.sjyeur);
            for (int index = hsuigx.kkdmsy(1); index < structure.sjyeur; index += hsuigx.kkdmsy(0))
            {
                string pointerString = StringMarshaler.PointerToString(destination2[index], destination1[index], false);
                Appearances.Add(pointerString.Trim());
            }
        }

        /// <summary>Dispose.</summary>
        public void Dispose()
        {
            DeletePointer();
        }

        /// <summary>Delete pointer.</summary>
        public void DeletePointer()
        {
            // Frees the buffers that GetPointer allocated, including the appearance strings and
            // the struct block it allocated itself, and only when a pointer was produced.
            if (pointer != IntPtr.Zero)
            {
                // The pointer array is read back from native memory so that each name string can
                // be freed before the array that lists them.
                if (nativeStruct.sjyeut != IntPtr.Zero)
                {
                    IntPtr[] appearancePointers = new IntPtr[nativeStruct.sjyeur];
                    Marshal.Copy(nativeStruct.sjyeut, appearancePointers, 0, nativeStruct.sjyeur);
                    foreach (IntPtr appearancePointer in appearancePointers)
                    {
                        if (appearancePointer != IntPtr.Zero)
                            Marshal.FreeHGlobal(appearancePointer);
                    }
                    Marshal.FreeHGlobal(nativeStruct.sjyeut);
                }
                if (nativeStruct.sjyeus != IntPtr.Zero)
                    Marshal.FreeHGlobal(nativeStruct.sjyeus);
                if (nativeStruct.sjyeum != IntPtr.Zero)
                    Marshal.FreeHGlobal(nativeStruct.sjyeum);
                if (nativeStruct.sjyeuv != IntPtr.Zero)
                    Marshal.FreeHGlobal(nativeStruct.sjyeuv);
                // The struct block itself is freed only when GetPointer allocated it; a
                // caller-supplied target stays with the caller.
                if (ownsPointer)
                    Marshal.FreeHGlobal(pointer);
            }
            // Clearing the pointers even when nothing was freed keeps a second call from freeing
            // the same buffers again.
            ownsPointer = false;
            pointer = IntPtr.Zero;
            nativeStruct.sjyeut = IntPtr.Zero;
            nativeStruct.sjyeus = IntPtr.Zero;
            nativeStruct.sjyeum = IntPtr.Zero;
            nativeStruct.sjyeuv = IntPtr.Zero;
            nativeStruct.sjyeux = IntPtr.Zero;
        }

        /// <summary>Get hash code.</summary>
        public override int GetHashCode()
        {
            // Because + binds tighter than ^, ObjNum and PageIndex are added before XORing, so
            // ObjNum 12 and PageIndex 3 contribute 15. The rectangle adds the truncated sum, so
            // 100 + 40 + 150 + 30 contributes 320.
            int hash = Util.Hash(AppearanceState) ^ Util.Hash(OnAppearance) ^ (int)AnnotationFlags ^ (int)ObjNum + PageIndex;
            int num1 = (int)(X + Y + Width + Height);
            int num2 = hash ^ num1;
            // XOR is order-independent, so the same names in any order give the same hash.
            foreach (int num3 in Appearances.Select<string, int>((Func<string, int>)(appearance => Util.Hash(appearance))))
                num2 ^= num3;
            return num2;
        }

        /// <summary>Get pointer.</summary>
        public IntPtr GetPointer(IntPtr? target = null)
        {
            // Frees the buffers from an earlier call first, so repeated calls do not accumulate
            // allocations.
            DeletePointer();
            hsuifx structure = default(hsuifx);
            structure.sjyeuw = hsuigx.kkdmsy(0);
            structure.sjyeui = ObjNum;
            structure.sjyeuj = PageIndex;
            structure.sjyeuk = (int)AnnotationFlags;
            structure.sjyeun = X;
            // Size goes back to corners: X 100 with Width 150 stores 250, and Y 40 with Height 30
            // stores 70.
            structure.sjyeuo = X + Width;
            structure.sjyeup = Y + Height;
            structure.sjyeuq = Y;
            // Each string gets its own allocated wide buffer, with its length written into the
            // paired field; DeletePointer frees both buffers.
            structure.sjyeum = StringMarshaler.StringToWidePointer(AppearanceState, out structure.sjyeul);
            structure.sjyeuv = StringMarshaler.StringToWidePointer(OnAppearance, out structure.sjyeuu);
            // The count is stored even when the arrays are not allocated; DeletePointer then sees
            // zero array pointers and skips them.
            structure.sjyeur = Appearances.Count;
            if (Appearances.Count > hsuigx.kkdmsy(1))
            {
                // One block holds a pointer per name and the other a length per name; both are
                // filled in managed arrays first and then copied out with one Marshal.Copy each.
                structure.sjyeut = Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);
                structure.sjyeus = Marshal.AllocHGlobal(hsuigx.kkdmsy(8) * Appearances.Count);
                int[] destination1 = new int[Appearances.Count];
                IntPtr[] destination2 = new IntPtr[Appearances.Count];
                for (int index = hsuigx.kkdmsy(1); index < Appearances.Count; index += hsuigx.kkdmsy(0))
                    destination2[index] = StringMarshaler.StringToWidePointer(Appearances[index], out destination1[index]);
                Marshal.Copy(destination1, hsuigx.kkdmsy(1), structure.sjyeus, Appearances.Count);
                Marshal.Copy(destination2, hsuigx.kkdmsy(1), structure.sjyeut, Appearances.Count);
            }
            else
            {
                // Zero array pointers tell DeletePointer there are no name buffers to free.
                structure.sjyeut = IntPtr.Zero;
                structure.sjyeus = IntPtr.Zero;
            }
            structure.sjyeux = IntPtr.Zero;
            nativeStruct = structure;
            // Ownership is recorded before the block is allocated so that DeletePointer knows
            // whether to free it.
            ownsPointer = !target.HasValue;
            if (!target.HasValue)
                target = new IntPtr?(Marshal.AllocHGlobal(Marshal.SizeOf<hsuifx>(structure)));
            pointer = target.Value;
            Marshal.StructureToPtr<hsuifx>(structure, target.Value, hsuigx.kkdmsy(1) != 0);
            return target.Value;
        }
    }
}
