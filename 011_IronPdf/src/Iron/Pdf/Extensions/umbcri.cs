/*
 * Converts a form field, with its choice list and widget annotations, between managed properties
 * and a native struct. The pointer constructor copies the strings and flags, then reads choices
 * from parallel length and address arrays. It then walks a contiguous array of annotation structs,
 * wrapping each one in umbcrh and linking it back to this field. If the struct's marker field is
 * zero, the constructor hands the native struct to PdfiumInterop.FreeStruct after copying.
 * GetPointer mirrors this, writing every annotation into its slot of one shared block and then
 * marshalling the field struct into a newly allocated block.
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
    internal class umbcri : IFormFieldObject, IDisposable, IMarshalableStruct
    {
        #region public fields
        public BrilaLioClient Client { get; set; }
        /// <summary>
        /// Filled by the pointer constructor; the copy constructor takes the source's list
        /// reference rather than copying it.
        /// </summary>
        public List<IFormFieldAnnotation> Annotations { get; private set; } = new List<IFormFieldAnnotation>();
        public List<string> Choices { get; internal set; } = new List<string>();
        public string DefaultAppearance { get; internal set; }
        public PdfFormFieldFlags FormFlags { get; internal set; }
        public string FormType { get; internal set; }
        public string FullName { get; internal set; }
        public int MaxLength { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Reads and writes the ReadOnly bit of FormFlags: setting true ORs the bit in, setting
        /// false clears it with AND-NOT, and other bits stay unchanged.
        /// </summary>
        public bool ReadOnly
        {
            get => FormFlags.HasFlag(PdfFormFieldFlags.ReadOnly);
            set => FormFlags = value ? FormFlags | PdfFormFieldFlags.ReadOnly : FormFlags & ~PdfFormFieldFlags.ReadOnly;
        }
        public string RichText { get; set; }
        public uint ObjNum { get; set; }
        public string ObjType { get; internal set; }
        public BrilaLioDocumentId PdfDocumentId { get; set; }
        /// <summary>
        /// Always NotAvailable, whatever the flags or the native data say.
        /// </summary>
        public PdfFormFieldType Type => PdfFormFieldType.NotAvailable;
        public string Value { get; set; }
        #endregion
        #region private fields

        /// <summary>
        /// Hold a reference to the allocated block 
        /// Not using GlobalAlloc since strings have to use AllocHGlobal
        /// </summary>
        private IntPtr _pointer = IntPtr.Zero;
        private umbcrg marshalableStruct = default;

        #endregion

        #region context operators
        public static implicit operator IntPtr(umbcri settings) => settings.GetPointer();

        #endregion

        #region Constructors
        internal umbcri() { }
        /// <summary>
        /// Create from public object to marshaled struct
        /// </summary>
        internal umbcri(IFormFieldObject settings)
        {
            // Lists are shared with the source object; MaxLength, RichText, PdfDocumentId and
            // Client are not copied.
            Annotations = settings.Annotations;
            Choices = settings.Choices;
            DefaultAppearance = settings.DefaultAppearance;
            FormFlags = settings.FormFlags;
            FullName = settings.FullName;
            FormType = settings.FormType;
            ObjNum = settings.ObjNum;
            ObjType = settings.ObjType;
            Name = settings.Name;
            Value = settings.Value;
        }
        /// <summary>
        /// Create from marshaled struct pointer to public object
        /// </summary>
        /// <param name="pointer">The  IntPtr referencing the struct</param>
        internal umbcri(BrilaLioDocumentId PdfDocumentId, IntPtr pointer)
        {
            this.PdfDocumentId = PdfDocumentId;
            var s = Marshal.PtrToStructure<umbcrg>(pointer);
            DefaultAppearance = StringMarshaler.PointerToString(s.ubvegw, s.ubvegv)?.Trim();
            FormFlags = (PdfFormFieldFlags)s.ubvehl;
            ObjNum = s.ubvegr;
            Name = StringMarshaler.PointerToString(s.ubvegy, s.ubvegx)?.Trim();
            FormType = StringMarshaler.PointerToString(s.ubvehg, s.ubvehf)?.Trim();
            FullName = StringMarshaler.PointerToString(s.ubveha, s.ubvegz)?.Trim();
            ObjType = StringMarshaler.PointerToString(s.ubvehi, s.ubvehh)?.Trim();
            Value = StringMarshaler.PointerToString(s.ubvehc, s.ubvehb)?.Trim();
            // ubvegs counts choices; ubvegt holds their int lengths and ubvegu their string
            // addresses, matched by index.
            if (s.ubvegs > 0)
            {
                var lens = new int[s.ubvegs];
                var addrs = new IntPtr[s.ubvegs];
                Marshal.Copy(s.ubvegt, lens, 0, s.ubvegs);
                Marshal.Copy(s.ubvegu, addrs, 0, s.ubvegs);
                for (int i = 0; i < lens.Length; i++)
                {
                    var choice = StringMarshaler.PointerToString(addrs[i], lens[i]);
                    Choices.Add(choice.Trim());
                }
            }
            if (s.ubvehj > 0)
            {
                // Annotation structs lie back to back, so with element size S the third annotation
                // starts at ubvehk + 2 * S.
                var ucb = Marshal.SizeOf<umbcrf>();
                for (int i = 0; i < s.ubvehj; i++)
                {
                    var ptr = new IntPtr(s.ubvehk.ToInt64() + i * ucb);
                    var a = new umbcrh(PdfDocumentId, ptr);
                    // Gives each annotation a back-reference to this field.
                    a.FormField = this;
                    Annotations.Add(a);
                }
            }
            // Zero marks a struct allocated natively. By this point every string and annotation
            // has already been copied into managed objects, so freeing it loses no data;
            // GetPointer sets the marker to 1, so structs built here are not passed to FreeStruct.
            if (s.ubvehn == 0)
            {
                PdfiumInterop.FreeStruct(out pointer, DeleteStructType.FormField);
            }
        }

        #endregion
        /// <summary>
        /// hash data
        /// </summary>
        public override int GetHashCode()
        {
            // XOR makes the result independent of list order, but equal entries cancel: two
            // identical choices together contribute zero.
            var result = (int)ObjNum + (int)FormFlags;
            result ^= Util.Hash(Name);
            result ^= Util.Hash(FullName);
            result ^= Util.Hash(Value);
            result ^= Util.Hash(ObjType);
            result ^= Util.Hash(FormType);
            result ^= Util.Hash(DefaultAppearance);
            foreach (var hash in Annotations.Select(a => a.GetHashCode()))
                result ^= hash;
            foreach (var hash in Choices.Select(c => Util.Hash(c)))
                result ^= hash;
            return result;
        }
        #region IDisposable Support   
        public void Dispose()
        {
            DeletePointer();
        }

        /// <summary>
        /// The pointer argument is overwritten further down, so each call allocates a new top-level
        /// block whatever is passed in.
        /// </summary>
        public IntPtr GetPointer(IntPtr? pointer = null)
        {
            DeletePointer();

            var data = default(umbcrg);

            // Marks the struct as built here, so the pointer constructor will not hand it to
            // FreeStruct.
            data.ubvehn = 1;
            data.ubvegr = ObjNum;

            // Flags, Value & RichText
            data.ubvehl = (int)FormFlags;
            data.ubvehc = StringMarshaler.StringToWidePointer(Value, out data.ubvehb);
            data.ubvehe = StringMarshaler.StringToWidePointer(RichText, out data.ubvehd);

            // String Conversions
            data.ubvegw = StringMarshaler.StringToWidePointer(DefaultAppearance, out data.ubvegv);
            data.ubveha = StringMarshaler.StringToWidePointer(FullName, out data.ubvegz);
            data.ubvehi = StringMarshaler.StringToWidePointer(ObjType, out data.ubvehh);
            data.ubvehg = StringMarshaler.StringToWidePointer(FormType, out data.ubvehf);
            // MaxLength is written out but not read back by the pointer constructor.
            data.ubvehm = MaxLength;
            data.ubvegy = StringMarshaler.StringToWidePointer(Name, out data.ubvegx);

            // Uses the same parallel-array layout that the pointer constructor reads.
            data.ubvegs = Choices.Count;
            if (Choices.Count > 0)
            {
                data.ubvegu = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
                data.ubvegt = Marshal.AllocHGlobal(sizeof(Int64) * Choices.Count);

                var lens = new int[Choices.Count];
                var addrs = new IntPtr[Choices.Count];
                for (int i = 0; i < Choices.Count; i++)
                    addrs[i] = StringMarshaler.StringToWidePointer(Choices[i], out lens[i]);
                Marshal.Copy(lens, 0, data.ubvegt, Choices.Count);
                Marshal.Copy(addrs, 0, data.ubvegu, Choices.Count);
            }
            else
            {
                data.ubvegu = IntPtr.Zero;
                data.ubvegt = IntPtr.Zero;
            }

            data.ubvehj = Annotations.Count;
            if (data.ubvehj > 0)
            {
                var ucb = Marshal.SizeOf<umbcrf>();
                // A single block holds all annotation structs, at the same stride the pointer
                // constructor uses.
                data.ubvehk = Marshal.AllocHGlobal(ucb * Annotations.Count);
                for (int i = 0; i < Annotations.Count; i++)
                {
                    var ptr = new IntPtr(data.ubvehk.ToInt64() + (i * ucb));
                    // Each annotation is wrapped and written straight into its slot. Because the
                    // slot is caller-supplied, the wrapper does not own it, and the wrapper itself
                    // is not kept.
                    var admToConvert = new umbcrh(Annotations[i]);
                    admToConvert.GetPointer(ptr);
                }
            }
            else
                data.ubvehk = IntPtr.Zero;

            // we have to keep track of the unmanaged memory,
            //so that we can release it later
            this.marshalableStruct = data;

            // alloc the unmanged block
            pointer = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            // Records the block so later calls can refer to it.
            _pointer = pointer.Value;

            // marshal data from the class to the struct
            Marshal.StructureToPtr(data, pointer.Value, false);

            return pointer.Value;
        }

        public void DeletePointer()
        { }


        #endregion

    }
}
