/*
 * Converts a PDF form field, with its choice list and its annotations, between a managed object
 * and the native FS_FORMFIELD struct. The pointer constructor reads the struct, its parallel
 * choice arrays and its contiguous annotation array, building one AnnotationObject per slot linked
 * back to this field. When HasMore is 0, it then releases the native struct through PdfiumInterop.
 * GetPointer builds a new native struct, fills the annotation array by letting AnnotationObject
 * copies write into its slots, and records the allocations in _nativeStruct and _pointer.
 * DeletePointer runs from Dispose and at the start of each GetPointer, and frees them.
 */
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IronSoftware.Abstractions.Pdf;

namespace Iron.Pdf.Extensions
{
    class FieldObject : IFormFieldObject, IronSoftware.BrilaLioDocumentObject, IronSoftware.Abstractions.Pdf.BrilaLioDocumentObject, IronSoftware.Abstractions.IDocumentObject, IMarshalableStruct, IDisposable
    {
        private NativeStructs.FS_FORMFIELD _nativeStruct;
        private IntPtr _pointer = IntPtr.Zero;
        public List<IFormFieldAnnotation> Annotations { get; private set; } = new List<IFormFieldAnnotation>();

        public BrilaLioClient Client { get; set; }

        public List<string> Choices { get; internal set; } = new List<string>();
        public string DefaultAppearance { get; internal set; }
        public PdfFormFieldFlags FormFlags { get; internal set; }
        public string FormType { get; internal set; }
        public string FullName { get; internal set; }
        public int MaxLength { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The setter adds the ReadOnly flag when true and clears it when false.
        /// </summary>
        public bool ReadOnly { get => this.FormFlags.HasFlag(PdfFormFieldFlags.ReadOnly); set { this.FormFlags = value ? this.FormFlags | PdfFormFieldFlags.ReadOnly : this.FormFlags & ~PdfFormFieldFlags.ReadOnly; } }
        public string RichText { get; set; }
        public uint ObjNum { get; set; }
        public string ObjType { get; internal set; }
        public IDocumentId DocumentId { get; set; }
        public PdfFormFieldType Type { get => default(PdfFormFieldType); }
        public string Value { get; set; }
        public uint PageIndex { get; set; }

        internal FieldObject()
        {

        }

        /// <summary>
        /// Copies another field's values, sharing Annotations and Choices by reference; RichText,
        /// MaxLength, PageIndex, DocumentId and Client keep their defaults.
        /// </summary>
        internal FieldObject(IFormFieldObject obj)
        {
            Annotations = obj.Annotations;
            Choices = obj.Choices;
            DefaultAppearance = obj.DefaultAppearance;
            FormFlags = obj.FormFlags;
            FullName = obj.FullName;
            FormType = obj.FormType;
            ObjNum = ((IronSoftware.Abstractions.Pdf.BrilaLioDocumentObject)obj).ObjNum;
            ObjType = obj.ObjType;
            Name = obj.Name;
            Value = obj.Value;
        }

        internal FieldObject(IDocumentId docId, IntPtr source)
        {
            DocumentId = docId;
            var structure = Marshal.PtrToStructure<NativeStructs.FS_FORMFIELD>(source);
            DefaultAppearance = StringMarshaler.PointerToString(structure.DefaultAppearanceRef, structure.DefaultAppearanceLength)?.Trim();
            FormFlags = (PdfFormFieldFlags)structure.FormFlags;
            ObjNum = structure.ObjNum;
            Name = StringMarshaler.PointerToString(structure.NameRef, structure.NameRefLength)?.Trim();
            FormType = StringMarshaler.PointerToString(structure.FormTypeRef, structure.FormTypeRefLength)?.Trim();
            FullName = StringMarshaler.PointerToString(structure.FullName, structure.FullNameLength)?.Trim();
            ObjType = StringMarshaler.PointerToString(structure.OjbType, structure.OjbTypeLength)?.Trim();
            Value = StringMarshaler.PointerToString(structure.ValueRef, structure.ValueRefLength)?.Trim();
            // Choices use the same layout as annotation appearances: a block of string pointers
            // and a block of int lengths, both ChoiceCount long and read in step.
            if (structure.ChoiceCount > 0)
            {
                var lengths = new int[structure.ChoiceCount];
                var appearances = new IntPtr[structure.ChoiceCount];
                Marshal.Copy(structure.ChoiceValueLenPtr, lengths, 0, structure.ChoiceCount);
                Marshal.Copy(structure.ChoicesValue, appearances, 0, structure.ChoiceCount);
                for (int n = 0; n < structure.ChoiceCount; n++)
                {
                    var choice = StringMarshaler.PointerToString(appearances[n], lengths[n]);
                    Choices.Add(choice.Trim());
                }
            }
            if (structure.AnnotationCount > 0)
            {
                // Annotations are stored back to back, so slot i starts i struct sizes past
                // AnnotArrayData; with a 120-byte struct, slot 2 would begin 240 bytes in.
                var structSize = Marshal.SizeOf<NativeStructs.FS_FORMFIELDANNOTATION>();
                for (int i = 0; i < structure.AnnotationCount; i++)
                {
                    var ptr = new IntPtr(structure.AnnotArrayData.ToInt64() + (i * structSize));
                    var annotation = new AnnotationObject(docId, ptr);
                    // The back-link lets each annotation reach its owning field.
                    annotation.FormField = this;
                    Annotations.Add(annotation);
                }
            }
            // Only a struct marked with HasMore 0 is handed to PdfiumInterop.FreeStruct. By this
            // point every field has been copied into managed strings and annotation objects, so
            // nothing kept here refers to the native memory afterwards.
            if (structure.HasMore==0)
            {
                PdfiumInterop.FreeStruct(out source, 5);
            }
        }

        /// <summary>
        /// Each conversion allocates a new native struct and frees the one from the previous
        /// conversion, so only the latest pointer stays valid until Dispose.
        /// </summary>
        public static implicit operator IntPtr(FieldObject settings)
        {
            return settings.GetPointer();
        }

        /// <summary>
        /// Starts from ObjNum plus the flag bits and XORs in each string hash. The annotation and
        /// choice hashes are XORed in too, so their order does not affect the result.
        /// </summary>
        public override int GetHashCode()
        {
            int result = (int)ObjNum + (int)FormFlags;
            result ^= IronSoftware.Pdfium.Extensions.Util.Hash(Name);
            result ^= IronSoftware.Pdfium.Extensions.Util.Hash(FullName);
            result ^= IronSoftware.Pdfium.Extensions.Util.Hash(Value);
            result ^= IronSoftware.Pdfium.Extensions.Util.Hash(ObjType);
            result ^= IronSoftware.Pdfium.Extensions.Util.Hash(FormType);
            result ^= IronSoftware.Pdfium.Extensions.Util.Hash(DefaultAppearance);
            foreach (var x in Annotations.Select(a => a.GetHashCode()))
            {
                result ^= x;
            }
            foreach (var j in Choices.Select(c => IronSoftware.Pdfium.Extensions.Util.Hash(c)))
            {
                result ^= j;
            }
            return result;
        }

        public void Dispose()
        {
            DeletePointer();
        }

        public IntPtr GetPointer(IntPtr? existingPtr = null)
        {
            // Frees the struct and buffers of any earlier call, whose addresses are about to be
            // overwritten in _nativeStruct.
            DeletePointer();
            var subject = new NativeStructs.FS_FORMFIELD();
            // HasMore is set to 1, so if this struct is read back through the pointer constructor,
            // that constructor does not pass it to FreeStruct.
            subject.HasMore = 1;
            subject.ObjNum = ObjNum;
            subject.FormFlags = (int)FormFlags;
            // Each string gets its own unmanaged wide-string buffer, with its length written into
            // the matching struct field.
            subject.ValueRef = StringMarshaler.StringToWidePointer(Value, out subject.ValueRefLength);
            subject.RichTextRef = StringMarshaler.StringToWidePointer(RichText, out subject.RichTextRefLength);
            subject.DefaultAppearanceRef = StringMarshaler.StringToWidePointer(DefaultAppearance, out subject.DefaultAppearanceLength);
            subject.FullName = StringMarshaler.StringToWidePointer(FullName, out subject.FullNameLength);
            subject.OjbType = StringMarshaler.StringToWidePointer(ObjType, out subject.OjbTypeLength);
            subject.FormTypeRef = StringMarshaler.StringToWidePointer(FormType, out subject.FormTypeRefLength);
            subject.MaxLength = MaxLength;
            subject.NameRef = StringMarshaler.StringToWidePointer(Name, out subject.NameRefLength);
            subject.ChoiceCount = Choices.Count;
            if (Choices.Count > 0)
            {
                // Choice pointers and lengths go into two blocks indexed alike, which is the
                // layout the pointer constructor reads.
                subject.ChoicesValue = System.Runtime.InteropServices.Marshal.AllocHGlobal(IntPtr.Size * Choices.Count);
                subject.ChoiceValueLenPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(int) * Choices.Count);
                var lengths = new int[Choices.Count];
                var choices = new IntPtr[Choices.Count];
                for (int n = 0; n < Choices.Count; n++)
                {
                    choices[n] = StringMarshaler.StringToWidePointer(Choices[n], out lengths[n]);
                }
                System.Runtime.InteropServices.Marshal.Copy(lengths, 0, subject.ChoiceValueLenPtr, Choices.Count);
                System.Runtime.InteropServices.Marshal.Copy(choices, 0, subject.ChoicesValue, Choices.Count);
            }
            else
            {
                subject.ChoicesValue = IntPtr.Zero;
                subject.ChoiceValueLenPtr = IntPtr.Zero;
            }
            subject.AnnotationCount = Annotations.Count;
            if (subject.AnnotationCount > 0)
            {
                int structSize = System.Runtime.InteropServices.Marshal.SizeOf<NativeStructs.FS_FORMFIELDANNOTATION>();
                // One contiguous block holds every annotation struct. Each annotation is copied
                // into a temporary AnnotationObject, whose GetPointer writes its struct into slot
                // i in place. Because a slot address is passed, the temporary does not own the
                // slot, and freeing AnnotArrayData releases the whole block at once.
                subject.AnnotArrayData = System.Runtime.InteropServices.Marshal.AllocHGlobal(structSize * Annotations.Count);
                for (int i = 0; i < Annotations.Count; i++)
                {
                    var ptr = new IntPtr(subject.AnnotArrayData.ToInt64() + (i * structSize));
                    var indicator = new AnnotationObject(Annotations[i]);
                    indicator.GetPointer(ptr);
                }
            }
            else
            {
                subject.AnnotArrayData = IntPtr.Zero;
            }
            _nativeStruct = subject;

            // A fresh block is allocated on every call, replacing any existingPtr argument;
            // DeletePointer frees it together with the inner buffers.
            existingPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(Marshal.SizeOf(subject));
            _pointer = existingPtr.Value;
            System.Runtime.InteropServices.Marshal.StructureToPtr(subject, existingPtr.Value, false);
            return existingPtr.Value;
        }

        public void DeletePointer()
        {
            // Nothing has been allocated since the last free, so there is nothing to release.
            if (_pointer == IntPtr.Zero)
                return;
            // Marshal.FreeHGlobal ignores IntPtr.Zero, so fields that hold zero need no check.
            Marshal.FreeHGlobal(_nativeStruct.ValueRef);
            Marshal.FreeHGlobal(_nativeStruct.RichTextRef);
            Marshal.FreeHGlobal(_nativeStruct.DefaultAppearanceRef);
            Marshal.FreeHGlobal(_nativeStruct.FullName);
            Marshal.FreeHGlobal(_nativeStruct.OjbType);
            Marshal.FreeHGlobal(_nativeStruct.FormTypeRef);
            Marshal.FreeHGlobal(_nativeStruct.NameRef);
            if (_nativeStruct.ChoicesValue != IntPtr.Zero)
            {
                // Each choice string pointer is read from the array at offset n times the pointer
                // size before the array itself is freed.
                for (int n = 0; n < _nativeStruct.ChoiceCount; n++)
                    Marshal.FreeHGlobal(Marshal.ReadIntPtr(_nativeStruct.ChoicesValue, n * IntPtr.Size));
                Marshal.FreeHGlobal(_nativeStruct.ChoicesValue);
            }
            if (_nativeStruct.ChoiceValueLenPtr != IntPtr.Zero)
                Marshal.FreeHGlobal(_nativeStruct.ChoiceValueLenPtr);
            if (_nativeStruct.AnnotArrayData != IntPtr.Zero)
                Marshal.FreeHGlobal(_nativeStruct.AnnotArrayData);
            Marshal.FreeHGlobal(_pointer);
            _pointer = IntPtr.Zero;
            // Clearing the struct drops the freed addresses so they cannot be freed again.
            _nativeStruct = default(NativeStructs.FS_FORMFIELD);
        }
    }
}
