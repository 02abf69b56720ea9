/*
 * Wraps one document character so it can move into and out of native code. The IntPtr constructor
 * reads a native NativeCharacterStruct into the managed properties and may free the native copy.
 * GetPointer, or the implicit IntPtr conversion, builds a fresh struct from the properties and
 * places it in unmanaged memory. The pointer and nativeStruct fields hold the last buffer handed
 * out, and Dispose passes it to DeletePointer.
 */
using System.Runtime.InteropServices;
using IronSoftware;
using IronSoftware.Pdfium;

namespace Iron.Pdf.Extensions
{
    using System;

    internal partial class NativeDocumentCharacter : IDocumentCharacter, IDocumentObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// True when the last GetPointer call wrote into a buffer the caller supplied rather than
        /// one it allocated itself.
        /// </summary>
        private bool usesProvidedPointer;

        private NativeCharacterStruct nativeStruct;

        public IDocumentId DocumentId { get; set; }

        public uint ObjNum { get; set; }

        public double Left { get; set; }

        public double Right { get; set; }

        public double Top { get; set; }

        public double Bottom { get; set; }

        public double LooseLeft { get; set; }

        public double LooseRight { get; set; }

        public double LooseTop { get; set; }

        public double LooseBottom { get; set; }

        public double Angle { get; set; }

        public string Contents { get; set; }

        public uint PageIndex { get; set; }

        private IntPtr pointer = IntPtr.Zero;

        /// <summary>
        /// Copies every geometry field plus ObjNum, DocumentId and Contents. PageIndex is not
        /// copied, so it stays 0.
        /// </summary>
        internal NativeDocumentCharacter(IDocumentCharacter character)
        {
            this.DocumentId = character.DocumentId;
            this.ObjNum = character.ObjNum;
            this.Bottom = character.Bottom;
            this.Left = character.Left;
            this.Right = character.Right;
            this.Top = character.Top;
            this.LooseLeft = character.LooseLeft;
            this.LooseRight = character.LooseRight;
            this.LooseTop = character.LooseTop;
            this.LooseBottom = character.LooseBottom;
            this.Angle = character.Angle;
            this.Contents = character.Contents;
        }

        internal NativeDocumentCharacter()
        {
        }

        public NativeDocumentCharacter(IDocumentId documentId, IntPtr structPointer)
        {
            this.pointer = IntPtr.Zero;
            NativeCharacterStruct obj = Marshal.PtrToStructure<NativeCharacterStruct>(structPointer);
            this.Left = obj.Left;
            this.Right = obj.Right;
            this.Top = obj.Top;
            this.Bottom = obj.Bottom;
            this.LooseLeft = obj.LooseLeft;
            this.LooseRight = obj.LooseRight;
            this.LooseTop = obj.LooseTop;
            this.LooseBottom = obj.LooseBottom;
            this.Angle = obj.Angle;
            this.Contents = StringMarshaler.PointerToString(obj.Contents, obj.ContentsLength);
            this.ObjNum = obj.ObjNum;
            this.DocumentId = documentId;
            // ManagedFlag 0 marks a struct owned by the native side. It is released only after
            // every field, including Contents, has been copied out. Structs built by GetPointer
            // carry 1 and are left alone.
            if (obj.ManagedFlag == 0)
            {
                PdfiumInterop.FreeStruct(out structPointer, 6);
            }
        }

        public void Dispose()
        {
            DeletePointer();
        }

        public override int GetHashCode()
        {
            // Every instance returns the same hash code, so hash-based collections can tell
            // instances apart only through Equals.
            return 1;
        }

        public static implicit operator IntPtr(NativeDocumentCharacter settings)
        {
            // Each conversion calls GetPointer again, which builds a new struct and overwrites the
            // recorded pointer.
            return settings.GetPointer();
        }

        public IntPtr GetPointer(IntPtr? target = null)
        {
            DeletePointer();
            NativeCharacterStruct obj = default(NativeCharacterStruct);
            obj.Left = Left;
            obj.Right = Right;
            obj.Bottom = Bottom;
            obj.Top = Top;
            obj.LooseLeft = LooseLeft;
            obj.LooseRight = LooseRight;
            obj.LooseBottom = LooseBottom;
            obj.LooseTop = LooseTop;
            obj.Angle = Angle;
            obj.ObjNum = ObjNum;
            obj.Contents = StringMarshaler.StringToWidePointer(Contents, out obj.ContentsLength);
            obj.ManagedFlag = 1;
            nativeStruct = obj;
            usesProvidedPointer = target.HasValue;
            if (!target.HasValue)
            {
                // Without a target, the buffer is sized by Marshal.SizeOf from the struct layout.
                // fDeleteOld false skips destroying whatever the fresh memory held before.
                target = Marshal.AllocHGlobal(Marshal.SizeOf(obj));
            }

            pointer = target.Value;
            Marshal.StructureToPtr(obj, target.Value, fDeleteOld: false);
            return target.Value;
        }
    }
}
