/*
 * Converts a single form-field annotation between a managed object and the native
 * FS_FORMFIELDANNOTATION layout used by the Pdfium interop. The pointer constructor reads a native
 * struct and its strings into properties and turns edge coordinates into X, Y, Width and Height.
 * GetPointer goes the other way: it allocates wide-string buffers and the struct, and records them
 * in _nativeStruct and _pointer. DeletePointer runs from Dispose and at the start of every
 * GetPointer, and frees what the last GetPointer allocated, so each object has at most one native
 * copy at a time. FieldObject uses both directions for each slot of a field's annotation array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronSoftware.Forms;
using IronSoftware.Pdfium;
using System.Runtime.InteropServices;
using IronSoftware.Abstractions.Pdf;

namespace Iron.Pdf.Extensions
{
    class AnnotationObject : IFormFieldAnnotation, IFormFieldAnnotationObject, IronSoftware.BrilaLioDocumentObject, IronSoftware.Abstractions.Pdf.BrilaLioDocumentObject, IronSoftware.Abstractions.IDocumentObject, IMarshalableStruct, IDisposable
    {
        private NativeStructs.FS_FORMFIELDANNOTATION _nativeStruct;
        private IntPtr _pointer = IntPtr.Zero;
        private bool _ownsPointer = false;

        /// <summary>
        /// Each conversion calls GetPointer, which first frees the buffers of any earlier
        /// conversion, so a pointer obtained before is no longer valid; the object must be disposed
        /// to release the last one.
        /// </summary>
        public static implicit operator IntPtr(AnnotationObject settings)
        {
            return settings.GetPointer();
        }

        /// <summary>
        /// Copies values from another annotation, casting to each interface for members it
        /// implements explicitly. Appearances is assigned by reference, so both objects share one
        /// list; FormField and Client are not copied.
        /// </summary>
        internal AnnotationObject(IFormFieldAnnotation annot)
        {
            Appearances = annot.Appearances;
            AppearanceState = annot.AppearanceState;
            AnnotationFlags = annot.AnnotationFlags;
            DocumentId = ((IronSoftware.Abstractions.Pdf.BrilaLioDocumentObject)annot).DocumentId;
            ObjNum = ((IronSoftware.Abstractions.Pdf.BrilaLioDocumentObject)annot).ObjNum;
            OnAppearance = annot.OnAppearance;
            PageIndex = ((IronSoftware.Abstractions.Pdf.BrilaLioDocumentObject)annot).PageIndex;
            X = ((IFormFieldAnnotationObject)annot).X;
            Y = ((IFormFieldAnnotationObject)annot).Y;
            Width = ((IFormFieldAnnotationObject)annot).Width;
            Height = ((IFormFieldAnnotationObject)annot).Height;
            Javascript = annot.Javascript;
        }

        internal AnnotationObject()
        {

        }

        /// <summary>
        /// Only reads the native struct and does not free it. String fields that come back null
        /// stay null because of the null-conditional Trim.
        /// </summary>
        public AnnotationObject(IDocumentId docId, IntPtr source)
        {
            DocumentId = docId;
            var structure = Marshal.PtrToStructure<NativeStructs.FS_FORMFIELDANNOTATION>(source);
            AppearanceState = StringMarshaler.PointerToString(structure.AppStateRef, structure.AppStateRefLen)?.Trim();
            OnAppearance = StringMarshaler.PointerToString(structure.OnAppearanceRef, structure.OnAppearanceRefLen)?.Trim();
            AnnotationFlags = (PdfAnnotationFlags)structure.Flags;
            ObjNum = structure.ObjNum;
            PageIndex = (uint)structure.PageIndex;
            X = structure.X;
            // Native edges become a size: for X = 10, Right = 60, Top = 20 and Bottom = 50, the
            // result is Width 50, Height 30 and Y 20, which GetPointer turns back into the same
            // edges.
            Width = structure.Right - structure.X;
            Height = structure.Bottom - structure.Top;
            Y = structure.Top;
            Javascript = StringMarshaler.PointerToString(structure.Javascript, structure.JavascriptLength)?.Trim();
            // Appearance strings arrive as two parallel native arrays, both AppearanceCount long:
            // one holds string pointers and the other their lengths, and entry n of each describes
            // the same string.
            if (structure.AppearanceCount > 0)
            {
                var lengths = new int[structure.AppearanceCount];
                var appearances = new IntPtr[structure.AppearanceCount];
                Marshal.Copy(structure.AppValueLengthPtr, lengths, 0, structure.AppearanceCount);
                Marshal.Copy(structure.AppearanceValues, appearances, 0, structure.AppearanceCount);
                for (int n = 0; n < structure.AppearanceCount; n++)
                {
                    var appearance = StringMarshaler.PointerToString(appearances[n], lengths[n]);
                    Appearances.Add(appearance.Trim());
                }
            }
        }

        public List<string> Appearances { get; internal set; } = new List<string>();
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

        /// <summary>
        /// Frees the native buffers owned by the last GetPointer call and clears their fields, so a
        /// second call frees nothing twice. The struct block at _pointer is freed only when
        /// GetPointer allocated it, not when it belongs to a caller-supplied array.
        /// </summary>
        public void DeletePointer()
        {
            if (_pointer != IntPtr.Zero)
            {
                if (_nativeStruct.AppearanceValues != IntPtr.Zero)
                {
                    // Only the array pointer is kept in _nativeStruct, so the individual string
                    // pointers are copied back out of unmanaged memory before the array itself is
                    // freed.
                    var appearanceStrings = new IntPtr[_nativeStruct.AppearanceCount];
                    Marshal.Copy(_nativeStruct.AppearanceValues, appearanceStrings, 0, appearanceStrings.Length);
                    foreach (var appearanceString in appearanceStrings)
                    {
                        if (appearanceString != IntPtr.Zero)
                        {
                            Marshal.FreeHGlobal(appearanceString);
                        }
                    }
                    Marshal.FreeHGlobal(_nativeStruct.AppearanceValues);
                }
                if (_nativeStruct.AppValueLengthPtr != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_nativeStruct.AppValueLengthPtr);
                }
                if (_nativeStruct.AppStateRef != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_nativeStruct.AppStateRef);
                }
                if (_nativeStruct.OnAppearanceRef != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_nativeStruct.OnAppearanceRef);
                }
                if (_nativeStruct.Javascript != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_nativeStruct.Javascript);
                }
                if (_ownsPointer)
                {
                    Marshal.FreeHGlobal(_pointer);
                }
            }
            // These resets run even when _pointer was already zero, which leaves the object ready
            // for the next GetPointer.
            _pointer = IntPtr.Zero;
            _ownsPointer = false;
            _nativeStruct.AppearanceValues = IntPtr.Zero;
            _nativeStruct.AppValueLengthPtr = IntPtr.Zero;
            _nativeStruct.AppStateRef = IntPtr.Zero;
            _nativeStruct.OnAppearanceRef = IntPtr.Zero;
            _nativeStruct.Javascript = IntPtr.Zero;
            _nativeStruct.ArrayData = IntPtr.Zero;
        }

        /// <summary>
        /// Combines the fields with XOR. The coordinate sum is truncated to int, so X 1.5, Y 2.25,
        /// Width 10 and Height 20 contribute 33, and sizes that differ only in fractions can hash
        /// alike. ObjNum + PageIndex is a uint sum cast to int.
        /// </summary>
        public override int GetHashCode()
        {
            int result = IronSoftware.Pdfium.Extensions.Util.Hash(AppearanceState) ^ IronSoftware.Pdfium.Extensions.Util.Hash(OnAppearance) ^ IronSoftware.Pdfium.Extensions.Util.Hash(Javascript) ^ (int)AnnotationFlags ^ (int)(ObjNum + PageIndex);
            result ^= (int)(X + Y + Width + Height);
            // XOR makes the appearance part independent of list order, and two equal strings
            // cancel each other out.
            foreach (var abc in Appearances.Select(c => IronSoftware.Pdfium.Extensions.Util.Hash(c)))
            {
                result ^= abc;
            }
            return result;
        }

        /// <summary>
        /// Writes this annotation to native memory. When existingPtr is given, the struct goes
        /// there, for example as one slot of a field's annotation array. Otherwise a new block is
        /// allocated, which DeletePointer or Dispose frees.
        /// </summary>
        public IntPtr GetPointer(IntPtr? existingPtr = null)
        {
            // Frees the buffers from the previous call, whose addresses in _nativeStruct are about
            // to be replaced.
            DeletePointer();
            var subject = new NativeStructs.FS_FORMFIELDANNOTATION();
            subject.Size = 1;
            subject.ObjNum = ObjNum;

            subject.PageIndex = (int)PageIndex;
            subject.Flags = (int)AnnotationFlags;
            subject.X = X;
            // Width and Height are turned back into edges, Right = X + Width and Bottom = Y +
            // Height, mirroring the pointer constructor.
            subject.Right = X + Width;
            subject.Bottom = Y + Height;
            subject.Top = Y;
            
            // Each string is copied into a new unmanaged wide-string buffer, and its length is
            // written straight into the struct's length field through out.
            subject.AppStateRef = StringMarshaler.StringToWidePointer(AppearanceState, out subject.AppStateRefLen);
            subject.OnAppearanceRef = StringMarshaler.StringToWidePointer(OnAppearance, out subject.OnAppearanceRefLen);
            subject.Javascript = StringMarshaler.StringToWidePointer(Javascript, out subject.JavascriptLength);

            subject.AppearanceCount = Appearances.Count;
            if (Appearances.Count > 0)
            {
                // Two blocks are allocated, one of pointer-sized slots for string addresses and
                // one of int lengths. Both are filled from managed arrays so that index n matches
                // in each, as the pointer constructor expects.
                subject.AppearanceValues = System.Runtime.InteropServices.Marshal.AllocHGlobal(IntPtr.Size * Appearances.Count);
                subject.AppValueLengthPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(int) * Appearances.Count);
                var lengths = new int[Appearances.Count];
                var appearances = new IntPtr[Appearances.Count];
                for (int n = 0; n < Appearances.Count; n++)
                {
                    appearances[n] = StringMarshaler.StringToWidePointer(Appearances[n], out lengths[n]);
                }
                System.Runtime.InteropServices.Marshal.Copy(lengths, 0, subject.AppValueLengthPtr, Appearances.Count);
                System.Runtime.InteropServices.Marshal.Copy(appearances, 0, subject.AppearanceValues, Appearances.Count);
            }
            else
            {
                subject.AppearanceValues = IntPtr.Zero;
                subject.AppValueLengthPtr = IntPtr.Zero;
            }

            subject.ArrayData = IntPtr.Zero;
            // The struct is saved before it is written out so that DeletePointer can later find
            // every buffer it references.
            _nativeStruct = subject;

            // With no target, a block is allocated and flagged as owned. With a target, the caller
            // keeps that memory and DeletePointer frees only the inner buffers.
            if (existingPtr == null)
            {
                existingPtr = Marshal.AllocHGlobal(Marshal.SizeOf(subject));
                _ownsPointer = true;
            }
            _pointer = existingPtr.Value;
            // fDeleteOld is false, so whatever the target held before is overwritten without being
            // freed.
            Marshal.StructureToPtr(subject, existingPtr.Value, false);
            return existingPtr.Value;
        }
    }
}
