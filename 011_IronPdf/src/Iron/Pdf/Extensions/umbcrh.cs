/*
 * Converts one form-field annotation between managed properties and a native struct whose
 * rectangle is stored as corners. The pointer constructor copies the struct's strings, flags and
 * corner values into properties. It also reads an appearance-string list from two parallel native
 * arrays: one of lengths and one of string addresses. GetPointer builds the struct in the other
 * direction, writing it into a new block or one the caller supplies. It keeps a copy of the struct
 * in marshalableStruct so that DeletePointer can later free every buffer it allocated.
 */
using IronSoftware.Pdfium;
using IronSoftware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware.Forms;
using IronSoftware.Pdfium.Extensions;

namespace Iron.Pdf.Extensions
{
    internal class umbcrh : IFormFieldAnnotation, IDisposable, IMarshalableStruct
    {
        #region public fields
        public string AppearanceState { get; set; }
        public IronSoftware.Pdfium.PdfAnnotationFlags AnnotationFlags { get; set; }
        /// <summary>
        /// Starts empty so the pointer constructor can add to it. The copy constructor replaces it
        /// with the source's list reference, so both objects then share one list.
        /// </summary>
        public List<string> Appearances { get; internal set; } = new List<string>();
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
        #endregion
        #region private fields

        /// <summary>
        /// Hold a reference to the allocated block 
        /// Not using GlobalAlloc since strings have to use AllocHGlobal
        /// </summary>
        private IntPtr _pointer = IntPtr.Zero;
        /// <summary>
        /// True only when GetPointer allocated the block itself. A caller-supplied block, such as a
        /// slot in a parent's annotation array, is never freed here.
        /// </summary>
        private bool _ownsPointer = false;
        /// <summary>
        /// Copy of the struct last written by GetPointer; DeletePointer reads its buffer addresses
        /// and appearance count to know what to free.
        /// </summary>
        private umbcrf marshalableStruct = default;

        #endregion

        #region context operators
        /// <summary>
        /// Calls GetPointer with no target, so every conversion allocates a fresh block and
        /// releases the one from the previous call.
        /// </summary>
        public static implicit operator IntPtr(umbcrh settings) => settings.GetPointer();
        #endregion

        #region Constructors
        /// <summary>
        /// Create from public object to marshaled struct
        /// </summary>
        internal umbcrh(IFormFieldAnnotation annotation)
        {
            // FormField and Client are not copied, so they stay null on the new object.
            Appearances = annotation.Appearances;
            AppearanceState = annotation.AppearanceState;
            AnnotationFlags = annotation.AnnotationFlags;
            this.PdfDocumentId = annotation.PdfDocumentId;
            this.ObjNum = annotation.ObjNum;
            this.OnAppearance = annotation.OnAppearance;
            this.PageIndex = annotation.PageIndex;
            this.X = annotation.X;
            this.Y = annotation.Y;
            this.Width = annotation.Width;
            this.Height = annotation.Height;
            this.Javascript = annotation.Javascript;
        }
        internal umbcrh() { }
        /// <summary>
        /// Create from marshaled struct pointer to public object
        /// </summary>
        /// <param name="pointer">The  IntPtr referencing the struct</param>
        public umbcrh(BrilaLioDocumentId pdfDocumentId, IntPtr pointer)
        {
            this.PdfDocumentId = pdfDocumentId;
            var s = Marshal.PtrToStructure<umbcrf>(pointer);
            // Strings are read with their stored lengths and trimmed; the null-conditional keeps a
            // null result null instead of throwing.
            this.AppearanceState = StringMarshaler.PointerToString(s.gbrbou, s.gbrbot)?.Trim();
            this.OnAppearance = StringMarshaler.PointerToString(s.gbrbpd, s.gbrbpc)?.Trim();
            this.AnnotationFlags = (PdfAnnotationFlags)s.gbrbos;
            this.ObjNum = s.gbrboq;
            this.PageIndex = s.gbrbor;
            this.X = s.gbrbov;
            // The native rectangle holds left, right, top and bottom. For example, gbrbov 10 and
            // gbrbow 60 give X 10 and Width 50, while gbrbox 100 and gbrboy 80 give Height 20 and
            // Y 80; GetPointer applies the inverse.
            this.Width = s.gbrbow - s.gbrbov;
            this.Height = s.gbrbox - s.gbrboy;
            this.Y = s.gbrboy;
            this.Javascript = StringMarshaler.PointerToString(s.gbrbpf, s.gbrbpe)?.Trim();
            // gbrboz is the appearance count; gbrbpa holds that many int lengths and gbrbpb that
            // many string addresses, read by matching index.
            if (s.gbrboz > 0)
            {
                var lens = new int[s.gbrboz];
                var addrs = new IntPtr[s.gbrboz];
                Marshal.Copy(s.gbrbpa, lens, 0, s.gbrboz);
                Marshal.Copy(s.gbrbpb, addrs, 0, s.gbrboz);
                for (int i = 0; i < s.gbrboz; i++)
                {
                    var additionalAppearance = StringMarshaler.PointerToString(addrs[i], lens[i]);
                    Appearances.Add(additionalAppearance.Trim());
                }
            }
        }
        #endregion

        #region IDisposable Support   
        public void Dispose()
        {
            DeletePointer();
        }

        /// <summary>
        /// Frees nothing unless a block is recorded. Each appearance string is freed before the
        /// address array that lists it, then the length array, the three single strings, and
        /// finally the block itself if it is owned.
        /// </summary>
        public void DeletePointer()
        {
            // unmanaged resources are with in marshaledStruct.
            // so release those resources
            if (_pointer != IntPtr.Zero)
            {
                if (marshalableStruct.gbrbpb != IntPtr.Zero)
                {
                    var addrs = new IntPtr[marshalableStruct.gbrboz];
                    // The array length comes from the stored count, so it must match what
                    // GetPointer wrote into gbrbpb.
                    Marshal.Copy(marshalableStruct.gbrbpb, addrs, 0, addrs.Length);
                    foreach (var addr in addrs)
                        if (addr != IntPtr.Zero)
                            Marshal.FreeHGlobal(addr);
                    Marshal.FreeHGlobal(marshalableStruct.gbrbpb);
                }
                if (marshalableStruct.gbrbpa != IntPtr.Zero)
                    Marshal.FreeHGlobal(marshalableStruct.gbrbpa);
                if (marshalableStruct.gbrbou != IntPtr.Zero)
                    Marshal.FreeHGlobal(marshalableStruct.gbrbou);
                if (marshalableStruct.gbrbpd != IntPtr.Zero)
                    Marshal.FreeHGlobal(marshalableStruct.gbrbpd);
                if (marshalableStruct.gbrbpf != IntPtr.Zero)
                    Marshal.FreeHGlobal(marshalableStruct.gbrbpf);
                if (_ownsPointer)
                    Marshal.FreeHGlobal(_pointer);
            }
            // Clearing the fields afterwards means a second DeletePointer or Dispose call finds
            // nothing to free, and no buffer is freed twice.
            _pointer = IntPtr.Zero;
            _ownsPointer = false;
            marshalableStruct.gbrbpb = IntPtr.Zero;
            marshalableStruct.gbrbpa = IntPtr.Zero;
            marshalableStruct.gbrbou = IntPtr.Zero;
            marshalableStruct.gbrbpd = IntPtr.Zero;
            marshalableStruct.gbrbpf = IntPtr.Zero;
            marshalableStruct.gbrbph = IntPtr.Zero;
        }

        #endregion

        /// <summary>
        /// hash data
        /// </summary>
        public override int GetHashCode()
        {
            // Operator precedence puts + above ^, so ObjNum and PageIndex are summed before the
            // XOR; ObjNum 5 and PageIndex 2 contribute 7.
            var result = Util.Hash(AppearanceState)
                ^ Util.Hash(OnAppearance)
                ^ Util.Hash(Javascript)
                ^ (int)AnnotationFlags
                ^ (int)ObjNum + PageIndex;
            // The four geometry values are summed and truncated to int, so 10.5 + 80 + 50 + 20
            // contributes 160.
            result ^= (int)(X + Y + Width + Height);
            foreach (var hash in Appearances.Select(c => Util.Hash(c)))
                result ^= hash;
            return result;
        }

        /// <summary>
        /// Manual Marshal, set  structure data after this has been marshaled
        /// garbage collection required
        /// </summary>
        /// <returns>Pointer to unmanage memory</returns>
        public IntPtr GetPointer(IntPtr? pointer = null)
        {
            // Releases the buffers from any earlier call first, since marshalableStruct can only
            // track one set.
            DeletePointer();

            var data = default(umbcrf);
            data.gbrbpg = 1;
            data.gbrboq = ObjNum;
            data.gbrbor = PageIndex;
            data.gbrbos = (int)AnnotationFlags;
            data.gbrbov = X;
            // Converts size back to corners: X 10 with Width 50 stores 60, and Y 80 with Height 20
            // stores 100.
            data.gbrbow = X + Width;
            data.gbrbox = Y + Height;
            data.gbrboy = Y;
            data.gbrbou = StringMarshaler.StringToWidePointer(AppearanceState, out data.gbrbot);
            data.gbrbpd = StringMarshaler.StringToWidePointer(OnAppearance, out data.gbrbpc);
            data.gbrbpf = StringMarshaler.StringToWidePointer(Javascript, out data.gbrbpe);
            data.gbrboz = Appearances.Count;
            if (Appearances.Count > 0)
            {
                // One slot per appearance for string addresses; the lengths array beside it is
                // filled by copying ints.
                data.gbrbpb = Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);
                data.gbrbpa = Marshal.AllocHGlobal(sizeof(Int64) * Appearances.Count);

                var lens = new int[Appearances.Count];
                var addrs = new IntPtr[Appearances.Count];
                for (int i = 0; i < Appearances.Count; i++)
                    addrs[i] = StringMarshaler.StringToWidePointer(Appearances[i], out lens[i]);
                Marshal.Copy(lens, 0, data.gbrbpa, Appearances.Count);
                Marshal.Copy(addrs, 0, data.gbrbpb, Appearances.Count);
            }
            else
            {
                data.gbrbpb = IntPtr.Zero;
                data.gbrbpa = IntPtr.Zero;
            }
            data.gbrbph = IntPtr.Zero;

            // we have to keep track of the unmanaged memory,
            //so that we can release it later
            this.marshalableStruct = data;

            // alloc the unmanged block if need be
            if (pointer == null)
            {
                // Only a block allocated here is marked as owned; DeletePointer has already reset
                // the flag to false for a caller-supplied block.
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(data));
                _ownsPointer = true;
            }
            this._pointer = pointer.Value;

            // marshal data from the class to the struct
            Marshal.StructureToPtr(data, pointer.Value, false);

            // The pointer and its buffers stay valid until the next GetPointer, DeletePointer or
            // Dispose call on this object.
            return pointer.Value;
        }

    }
}
