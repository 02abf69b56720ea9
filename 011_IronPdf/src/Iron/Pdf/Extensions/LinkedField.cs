/*
 * Builds unmanaged copies of a PDF form field and of a text object so they can be passed to native
 * code. NativeLinkedField keeps the field's managed properties, and GetPointer packs them into an
 * eennhn struct. Strings become wide-character pointers with separate lengths, and Choices become
 * two parallel arrays of pointers and lengths. Each annotation is wrapped in a
 * NativeFormFieldAnnotation and written into one contiguous block of eennhm structs.
 * NativeTextObject packs its position, colour and contents into NativeTextObjectData. Both keep
 * the last struct and address in fields, and their implicit IntPtr conversions call GetPointer, so
 * each conversion marshals a fresh copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Wraps a form field for native calls; pointer and structure hold the result of the most
    /// recent GetPointer call.
    /// </summary>
    internal class NativeLinkedField : IFormFieldObject, BrilaLioDocumentObject, IDocumentObject, IMarshalableStruct, IDisposable
    {
        private IntPtr pointer;
        private eennhn structure;

        /// <summary>
        /// Converting to IntPtr calls GetPointer, so each conversion marshals the current property
        /// values again and allocates a new unmanaged block.
        /// </summary>
        public static implicit operator IntPtr(NativeLinkedField settings)
        {
            return settings.GetPointer();
        }

        public List<IFormFieldAnnotation> Annotations { get; private set; }
        public BrilaLioClient Client { get; set; }
        public List<string> Choices { get; internal set; }
        public string DefaultAppearance { get; internal set; }
        public PdfFormFieldFlags FormFlags { get; internal set; }
        public string FormType { get; internal set; }
        public string FullName { get; internal set; }
        public int MaxLength { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// ReadOnly is kept as one bit of FormFlags, the bit given by the constant at index 0.
        /// Setting it ORs that bit in, and clearing it ANDs with its complement, so the other flags
        /// stay unchanged.
        /// </summary>
        public bool ReadOnly
        {
            get => (FormFlags.HasFlag((PdfFormFieldFlags)ResourceConstants.GetInt32(0)));
            set => FormFlags = value
                ? (PdfFormFieldFlags)((int)FormFlags | ResourceConstants.GetInt32(0))
                : (PdfFormFieldFlags)((int)FormFlags & ~ResourceConstants.GetInt32(0));
        }

        public string RichText { get; set; }
        public uint ObjNum { get; set; }
        public string ObjType { get; internal set; }
        public BrilaLioDocumentId PdfDocumentId { get; set; }
        /// <summary>
        /// Type is not stored; it always returns the constant at index 1 cast to PdfFormFieldType.
        /// </summary>
        public PdfFormFieldType Type => (PdfFormFieldType)ResourceConstants.GetInt32(1);
        public string Value { get; set; }

        /// <summary>
        /// Adds ObjNum and FormFlags, then XORs in the hashes of the string properties, each
        /// annotation and each choice. Because XOR ignores order, the same annotations or choices
        /// in another order give the same hash. Annotations and Choices must be non-null.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = (int)ObjNum + (int)FormFlags;
            hash ^= IronSoftware.Pdfium.Extensions.Util.Hash(Name);
            hash ^= IronSoftware.Pdfium.Extensions.Util.Hash(FullName);
            hash ^= IronSoftware.Pdfium.Extensions.Util.Hash(Value);
            hash ^= IronSoftware.Pdfium.Extensions.Util.Hash(ObjType);
            hash ^= IronSoftware.Pdfium.Extensions.Util.Hash(FormType);
            hash ^= IronSoftware.Pdfium.Extensions.Util.Hash(DefaultAppearance);
            foreach (var hash2 in Annotations.Select(a => a.GetHashCode()))
                hash ^= hash2;

            foreach (var hash2 in Choices.Select(c => IronSoftware.Pdfium.Extensions.Util.Hash(c)))
                hash ^= hash2;

            return (hash);
        }

        public void Dispose() => DeletePointer();

        /// <summary>
        /// Builds an eennhn from the current properties, allocates a block of its size with
        /// AllocHGlobal, copies the struct there and returns the address, which is also kept in
        /// pointer. The ptr argument is overwritten, so this struct always goes to a newly
        /// allocated block. StringMarshaler.StringToWidePointer returns each string's pointer and
        /// writes its length into the paired field.
        /// </summary>
        public IntPtr GetPointer(IntPtr? ptr = null)
        {
            DeletePointer();

            eennhn t = default;
            t.uyxrhm = ResourceConstants.GetInt32(0);

            t.uyxrgq = ObjNum;
            t.uyxrhk = (int)FormFlags;

            t.uyxrhb = StringMarshaler.StringToWidePointer(Value, out t.uyxrha);

            t.uyxrhd = StringMarshaler.StringToWidePointer(RichText, out t.uyxrhc);
            t.uyxrgv = StringMarshaler.StringToWidePointer(DefaultAppearance, out t.uyxrgu);
            t.uyxrgz = StringMarshaler.StringToWidePointer(FullName, out t.uyxrgy);

            t.uyxrhh = StringMarshaler.StringToWidePointer(ObjType, out t.uyxrhg);
            t.uyxrhf = StringMarshaler.StringToWidePointer(FormType, out t.uyxrhe);

            t.uyxrhl = MaxLength;
            t.uyxrgx = StringMarshaler.StringToWidePointer(Name, out t.uyxrgw);
            // Choices are passed as a count plus two unmanaged arrays: one of string pointers,
            // IntPtr.Size bytes each, and one of lengths, each the size given by the constant at
            // index 19. With three choices, both arrays get three slots, and slot i of one matches
            // slot i of the other.
            t.uyxrgr = Choices.Count;
            if (Choices.Count > ResourceConstants.GetInt32(1))
            {
                t.uyxrgt = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
                t.uyxrgs = Marshal.AllocHGlobal(ResourceConstants.GetInt32(19) * Choices.Count);

                int[] lengths = new int[Choices.Count];
                IntPtr[] pointers = new IntPtr[Choices.Count];
                for (int i = ResourceConstants.GetInt32(1); i < Choices.Count; i += ResourceConstants.GetInt32(0))
                    pointers[i] = StringMarshaler.StringToWidePointer(Choices[i], out lengths[i]);

                Marshal.Copy(lengths, ResourceConstants.GetInt32(1), t.uyxrgs, Choices.Count);
                Marshal.Copy(pointers, ResourceConstants.GetInt32(1), t.uyxrgt, Choices.Count);
            }
            else
            {
                t.uyxrgt = IntPtr.Zero;
                t.uyxrgs = IntPtr.Zero;
            }

            // Annotations are laid out back to back in one block holding Annotations.Count eennhm
            // structs. The i-th struct starts at the base address plus i times
            // Marshal.SizeOf<eennhm>(), so for i = 2 the offset is twice the struct size.
            t.uyxrhi = Annotations.Count;
            if (t.uyxrhi > ResourceConstants.GetInt32(1))
            {
                var structSize = Marshal.SizeOf<eennhm>();
                t.uyxrhj = Marshal.AllocHGlobal(structSize * Annotations.Count);
                for (int i = ResourceConstants.GetInt32(1); i < Annotations.Count; i += ResourceConstants.GetInt32(0))
                {
                    IntPtr currentPtr = new(
                        t.uyxrhj.ToInt64() + i * structSize);
                    // Each annotation is copied into a NativeFormFieldAnnotation, whose GetPointer
                    // writes its struct straight into the given slot instead of allocating its own
                    // block.
                    var item = new NativeFormFieldAnnotation(Annotations[i]);
                    item.GetPointer(currentPtr);
                }
            }
            else
                t.uyxrhj = IntPtr.Zero;

            // structure keeps a managed copy of the struct that was written, alongside pointer.
            structure = t;
            ptr = Marshal.AllocHGlobal(Marshal.SizeOf(t));
            pointer = ptr.Value;
            Marshal.StructureToPtr(t, ptr.Value, ResourceConstants.GetInt32(1) != 0);
            return ptr.Value;
        }

        public void DeletePointer()
        {
        }

        /// <summary>
        /// Translates one integer code into another through a fixed table; any value not listed
        /// returns -1.
        /// </summary>
        internal static int MapCode(int value)
        {
            switch (value)
            {
                case 83:
                    return -12;
                case 86:
                    return -20;
                case 85:
                    return -6;
                case 78:
                    return -32;
                case 79:
                    return -4;
                case 87:
                    return -26;
                case 81:
                    return -8;
                case 89:
                    return -58;
                case 91:
                    return -5;
                case 95:
                    return -9;
                case 92:
                    return -11;
                case 94:
                    return -55;
                case 97:
                    return -57;
            }
            return -1;
        }
    }

    /// <summary>
    /// Layout of a text object as passed to native code: object number, wide-string contents with
    /// their length, the four rectangle edges, colour channels as unsigned ints, and a state value.
    /// </summary>
    internal struct NativeTextObjectData
    {
        internal uint objNum;
        internal int contentsLength;
        internal IntPtr contents;
        internal double left;
        internal double right;
        internal double top;
        internal double bottom;
        internal uint red;
        internal uint green;
        internal uint blue;
        internal uint alpha;
        internal int state;

        /// <summary>
        /// Sets every field from ResourceConstants. GetPointer starts from default instead, which
        /// does not run this constructor, so these values apply only where the constructor is
        /// called explicitly.
        /// </summary>
        public NativeTextObjectData()
        {
            this.objNum = (uint)ResourceConstants.GetInt32(1);
            this.contentsLength = ResourceConstants.GetInt32(1);
            this.contents = IntPtr.Zero;
            this.left = ResourceConstants.GetDouble(7);
            this.right = ResourceConstants.GetDouble(7);
            this.top = ResourceConstants.GetDouble(7);
            this.bottom = ResourceConstants.GetDouble(7);
            this.red = (uint)ResourceConstants.GetInt32(1);
            this.green = (uint)ResourceConstants.GetInt32(1);
            this.blue = (uint)ResourceConstants.GetInt32(1);
            this.alpha = (uint)ResourceConstants.GetInt32(51);
            this.state = ResourceConstants.GetInt32(0);
        }
    }

    internal partial class NativeTextObject : IDocumentTextObject, IDocumentObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// pointerProvided records whether the last GetPointer call wrote into a block supplied by
        /// the caller rather than one it allocated itself.
        /// </summary>
        private bool pointerProvided;
        private IntPtr pointer;
        private NativeTextObjectData structure;

        public static implicit operator IntPtr(NativeTextObject settings)
        {
            return settings.GetPointer();
        }

        public BrilaLioDocumentId PdfDocumentId { get; set; }
        public uint ObjNum { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
        public System.Drawing.Color Color { get; set; }
        public string Contents { get; set; }

        public void Dispose() => DeletePointer();

        public override int GetHashCode()
        {
            int hash = ResourceConstants.GetInt32(0);

            return (hash);
        }

        /// <summary>
        /// Copies the rectangle, the ARGB channels of Color, ObjNum and Contents into a
        /// NativeTextObjectData. If ptr is given, the struct is written there; otherwise a new
        /// block of the struct's size is allocated. The address is returned and also kept in
        /// pointer.
        /// </summary>
        public IntPtr GetPointer(IntPtr? ptr = null)
        {
            DeletePointer();

            NativeTextObjectData s = default;
            s.left = Left;
            s.right = Right;
            s.bottom = Bottom;
            s.top = Top;
            s.red = Color.R;
            s.green = Color.G;
            s.blue = Color.B;
            s.alpha = (uint)Color.A;
            s.objNum = ObjNum;
            s.contents = StringMarshaler.StringToWidePointer(Contents, out s.contentsLength);
            s.state = ResourceConstants.GetInt32(0);
            structure = s;

            pointerProvided = (ptr != null);
            if (ptr is null)
                ptr = Marshal.AllocHGlobal(Marshal.SizeOf(s));
            pointer = ptr.Value;
            Marshal.StructureToPtr(s, ptr.Value, ResourceConstants.GetInt32(1) != 0);
            return ptr.Value;
        }
    }
}
