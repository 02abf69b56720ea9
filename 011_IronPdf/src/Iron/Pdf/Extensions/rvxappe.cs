/*
 * Flattens a form field annotation and a form field into the yoxoid and yoxoie structs in
 * unmanaged memory. StringMarshaler turns each string into a wide-character pointer plus a length
 * written to a paired field. Each string list becomes two parallel unmanaged arrays: one of string
 * pointers and one of 32-bit lengths. FormFieldSettings.GetPointer also lays out one yoxoid per
 * annotation in a single contiguous block, wrapping each annotation in FormFieldAnnotationSettings
 * and writing it in place. The two GetHashCode methods XOR together hashes of strings, flags,
 * numbers and list entries, so a field's hash includes each annotation's hash.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware.Drawing;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using IronSoftware.Pdfium.Extensions;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Abstractions;

namespace Iron.Pdf.Extensions
{
    internal partial class FormFieldAnnotationSettings : IFormFieldAnnotation, IFormFieldAnnotationObject
    {

        /// <summary>
        /// Block that GetPointer last wrote to; when a parent field places this struct inside its
        /// own array, this is that slot.
        /// </summary>
        private IntPtr _ptr;
        private yoxoid _data;

        /// <summary>
        /// Every conversion allocates and fills a new unmanaged struct through GetPointer.
        /// </summary>
        public static implicit operator IntPtr(FormFieldAnnotationSettings settings) =>
            settings.GetPointer();

        /// <summary>
        /// Appearance
        /// </summary>
        public List<String> Appearances { get; internal set; }

        /// <summary>
        /// Appearance State
        /// </summary>
        public String AppearanceState { get; set; }

        public PdfAnnotationFlags AnnotationFlags { get; set; }

        /// <summary>
        /// Field
        /// </summary>
        public IFormFieldObject FormField { get; set; }

        public BrilaLioClient Client { get; set; }

        public IDocumentId DocumentId { get; set; }

        public uint ObjNum { get; set; }

        public String OnAppearance { get; set; }

        public String Javascript { get; set; }

        public uint PageIndex { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public void Dispose()
        {
            DeletePointer();
        }


        /// <summary>
        /// Appearances must not be null, because the LINQ query over it throws on a null source.
        /// Example: X 10.4, Y 20, Width 100, Height 30 sum to 160.4, which the int cast truncates
        /// to 160 before the XOR.
        /// </summary>
        public override int GetHashCode()
        {
            var h = Util.Hash(AppearanceState) ^
                    Util.Hash(OnAppearance) ^
                    Util.Hash(Javascript) ^
                    (int)AnnotationFlags ^
                    (int)(ObjNum + PageIndex);
            h = h ^
                (int)(X + Y + Width + Height);
            foreach (var hi in
                     from c in Appearances
                     select Util.Hash(c))
            {
                h ^= hi;
            }

            return h;
        }



        /// <summary>
        /// A supplied pointer is honoured, which lets FormFieldSettings write this struct straight
        /// into its annotation array. The rectangle goes out as edges: X 50, Y 100, Width 200,
        /// Height 20 gives srvjpo 50, srvjpp 250, srvjpq 120 and srvjpr 100.
        /// </summary>
        public System.IntPtr GetPointer(IntPtr? pointer = null)
        {
            DeletePointer();

            yoxoid data = default;
            data.srvjpz = 1;
            data.srvjpj = ObjNum;
            data.srvjpk = (int)PageIndex;
            data.srvjpl = (int)AnnotationFlags;
            data.srvjpo = X;
            data.srvjpp = X + Width;
            data.srvjpq = Y + Height;
            data.srvjpr = Y;
            // Each call returns the wide-string pointer and writes that string's length, through
            // out, into the paired field.
            data.srvjpn = StringMarshaler.StringToWidePointer(AppearanceState, out data.srvjpm);
            data.srvjpw = StringMarshaler.StringToWidePointer(OnAppearance, out data.srvjpv);
            data.srvjpy = StringMarshaler.StringToWidePointer(Javascript, out data.srvjpx);
            // Appearances must be non-null here; its count goes out alongside the two arrays built
            // below.
            data.srvjps = Appearances.Count;

            if (Appearances.Count > 0)
            {
                // IntPtr.Size bytes per string pointer and 4 bytes per Int32 length. For three
                // appearances in a 64-bit process, that is 24 and 12 bytes.
                data.srvjpu = Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);
                data.srvjpt = Marshal.AllocHGlobal(4 * Appearances.Count);

                var lengths = new int[Appearances.Count];
                var appearances = new IntPtr[Appearances.Count];
                for (int i1 = 0; i1 < Appearances.Count; i1++)
                {
                    appearances[i1] = StringMarshaler.StringToWidePointer(Appearances[i1], out lengths[i1]);
                }

                // Both arrays use the same index, so entry i of the lengths block belongs to
                // pointer i.
                Marshal.Copy(lengths, 0, data.srvjpt, Appearances.Count);
                Marshal.Copy(appearances, 0, data.srvjpu, Appearances.Count);
            }
            else
            {
                // An empty list sends a count of 0 with both array pointers null.
                data.srvjpu = IntPtr.Zero;
                data.srvjpt = IntPtr.Zero;
            }

            // srvjqa is always sent as a null pointer from this method.
            data.srvjqa = IntPtr.Zero;

            _data = data;

            // A new block is allocated only when the caller gave no target.
            pointer ??= Marshal.AllocHGlobal(Marshal.SizeOf(data));

            _ptr = pointer.Value;
            Marshal.StructureToPtr(data, pointer.Value, false);

            return pointer.Value;
        }
    }

    /// <summary>
    /// Field Settings
    /// </summary>
    internal class FormFieldSettings : IFormFieldObject
    {
        /// <summary>
        /// Block and struct recorded by the latest GetPointer call.
        /// </summary>
        private IntPtr _ptr;
        private yoxoie _data;

        public static implicit operator IntPtr(FormFieldSettings settings) =>
            settings.GetPointer();

#pragma warning disable 1591
        public List<IFormFieldAnnotation> Annotations { get; private set; }

        public BrilaLioClient Client { get; set; }

        public List<String> Choices { get; internal set; }

        public String DefaultAppearance { get; internal set; }

        public PdfFormFieldFlags FormFlags { get; internal set; }

        public String FormType { get; internal set; }

        public String FullName { get; internal set; }

        public int MaxLength { get; set; }

        public String Name { get; set; }

        /// <summary>
        /// Only the READONLY bit of FormFlags is read or changed; setting true ORs it in, setting
        /// false masks it out, and all other flag bits stay as they were.
        /// </summary>
        public bool ReadOnly
        {
            get => FormFlags.HasFlag(PdfFormFieldFlags.PDF_FORMFLAG_READONLY);
            set => FormFlags = value
                ? FormFlags | PdfFormFieldFlags.PDF_FORMFLAG_READONLY
                : FormFlags & ~PdfFormFieldFlags.PDF_FORMFLAG_READONLY;
        }

        public String RichText { get; set; }

        public uint ObjNum { get; set; }

        public String ObjType { get; internal set; }

        public IDocumentId DocumentId { get; set; }

        /// <summary>
        /// Always reports an unknown field type, whatever FormType holds.
        /// </summary>
        public PdfFormFieldType Type => PdfFormFieldType.FPDF_FORMFIELD_UNKNOWN;

        public String Value { get; set; }

        public uint PageIndex { get; set; }
        /// <summary>
        /// Starts from ObjNum + FormFlags, then XORs in six string hashes, each annotation's own
        /// hash code and each choice's hash. Annotations and Choices must both be non-null.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = (int)ObjNum + (int)FormFlags;

            hash ^= Util.Hash(Name);
            hash ^= Util.Hash(FullName);
            hash ^= Util.Hash(Value);
            hash ^= Util.Hash(ObjType);
            hash ^= Util.Hash(FormType);
            hash ^= Util.Hash(DefaultAppearance);


            foreach (var hashi in from a in Annotations
                                  select a.GetHashCode())
            {
                hash ^= hashi;
            }


            foreach (var hashi in
                     from c in Choices
                     select Util.Hash(c))
            {
                hash ^= hashi;
            }

            return hash;
        }

        public void Dispose()
        {
            DeletePointer();
        }

        /// <summary>
        /// Builds a yoxoie whose strings, choice arrays and nested annotation structs all live in
        /// unmanaged memory referenced by pointers inside it.
        /// </summary>
        public System.IntPtr GetPointer(IntPtr? pointer = null)
        {
            DeletePointer();

            yoxoie data = default;
            data.dndnkd = 1;
            data.dndnjh = ObjNum;
            data.dndnkb = (int)FormFlags;

            data.dndnjs = StringMarshaler.StringToWidePointer(Value, out data.dndnjr);
            data.dndnju = StringMarshaler.StringToWidePointer(RichText, out data.dndnjt);
            data.dndnjm = StringMarshaler.StringToWidePointer(DefaultAppearance, out data.dndnjl);
            data.dndnjq = StringMarshaler.StringToWidePointer(FullName, out data.dndnjp);
            data.dndnjy = StringMarshaler.StringToWidePointer(ObjType, out data.dndnjx);
            data.dndnjw = StringMarshaler.StringToWidePointer(FormType, out data.dndnjv);
            data.dndnkc = MaxLength;
            data.dndnjo = StringMarshaler.StringToWidePointer(Name, out data.dndnjn);
            data.dndnji = Choices.Count;
            // Choices use the same two parallel arrays as Appearances: string pointers in dndnjk
            // and Int32 lengths in dndnjj.
            if (Choices.Count > 0)
            {
                data.dndnjk = Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
                data.dndnjj = Marshal.AllocHGlobal(4 * Choices.Count);

                var lengths = new int[Choices.Count];
                var appearances = new IntPtr[Choices.Count];
                for (int i1 = 0; i1 < Choices.Count; i1++)
                {
                    appearances[i1] = StringMarshaler.StringToWidePointer(Choices[i1], out lengths[i1]);
                }

                Marshal.Copy(lengths, 0, data.dndnjj, Choices.Count);
                Marshal.Copy(appearances, 0, data.dndnjk, Choices.Count);
            }
            else
            {
                data.dndnjk = IntPtr.Zero;
                data.dndnjj = IntPtr.Zero;
            }

            data.dndnjz = Annotations.Count;

            if (data.dndnjz > 0)
            {
                // One block holds every annotation struct back to back; item i starts at base + i
                // * size, so with three annotations the third starts at base + 2 * size.
                var size = Marshal.SizeOf<yoxoid>();
                data.dndnka = Marshal.AllocHGlobal(size * Annotations.Count);

                for (int i = 0; i < Annotations.Count; i++)
                {
                    var item = new IntPtr(data.dndnka.ToInt64() + (i * size));
                    // Each annotation is wrapped and its GetPointer writes directly into its slot,
                    // so no separate block is allocated for that struct, though its strings and
                    // arrays get their own.
                    var x = new FormFieldAnnotationSettings(Annotations[i]);
                    x.GetPointer(item);
                }
            }
            else
            {
                data.dndnka = IntPtr.Zero;
            }

            _data = data;

            // The outer struct always goes into a newly allocated block whose address is returned,
            // whatever value was passed in pointer.
            _ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            pointer = _ptr;
            Marshal.StructureToPtr(data, pointer.Value, false);

            return pointer.Value;
        }

        /// <summary>
        /// Empty body, so calls from Dispose and GetPointer do nothing here.
        /// </summary>
        public void DeletePointer()
        {
        }
    }
}
