/*
 * Holds one text character's box, loose box, angle, text and object number, and moves it to and
 * from an hsuifu native struct. The pointer constructor reads the struct with
 * Marshal.PtrToStructure, converts the text through StringMarshaler, and may release the native
 * struct depending on a flag stored in it. GetPointer works the other way: it first calls
 * DeletePointer to release what an earlier call allocated, then builds a fresh struct with a newly
 * allocated wide string and writes it to a caller-supplied address or to a block it allocates
 * itself. The implicit IntPtr conversion calls GetPointer every time, so each conversion replaces
 * the earlier native copy.
 */
using IronSoftware;
using IronSoftware.Pdfium;
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Iron.Pdf.Extensions
{
    [StructLayout(LayoutKind.Sequential)]
    internal class NativeDocumentCharacter : IDocumentCharacter, IDocumentObject, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Address of the struct last written by GetPointer; zero when none is outstanding.
        /// </summary>
        private IntPtr pointer = IntPtr.Zero;
        /// <summary>
        /// Set when GetPointer wrote into a caller-supplied target, so DeletePointer leaves that
        /// block for the caller to free.
        /// </summary>
        private bool isExternalPointer;
        /// <summary>
        /// Copy of the struct last written, kept so DeletePointer can reach the string buffer it
        /// points to.
        /// </summary>
        private hsuifu nativeStruct;
        private BrilaLioDocumentId pdfDocumentId;
        private uint objNum;
        private double left;
        private double right;
        private double top;
        private double bottom;
        private double looseLeft;
        private double looseRight;
        private double looseTop;
        private double looseBottom;
        private double angle;
        private string contents;

        /// <summary>
        /// Passes no target, so a new block is allocated on every conversion, and DeletePointer
        /// runs first on whatever an earlier conversion or GetPointer call produced.
        /// </summary>
        public static implicit operator IntPtr(NativeDocumentCharacter settings)
        {
            return settings.GetPointer(new IntPtr?());
        }

        /// <summary>Document id.</summary>
        public BrilaLioDocumentId PdfDocumentId
        {
            get => pdfDocumentId;
            set => pdfDocumentId = value;
        }

        /// <summary>Obj num.</summary>
        public uint ObjNum
        {
            get => objNum;
            set => objNum = value;
        }

        /// <summary>Char Left coordinate.</summary>
        public double Left
        {
            get => left;
            set => left = value;
        }

        /// <summary>Char Right coordinate.</summary>
        public double Right
        {
            get => right;
            set => right = value;
        }

        /// <summary>Char Top coordinate.</summary>
        public double Top
        {
            get => top;
            set => top = value;
        }

        /// <summary>Char Bottom coordinate.</summary>
        public double Bottom
        {
            get => bottom;
            set => bottom = value;
        }

        /// <summary>Char LooseLeft coordinate.</summary>
        public double LooseLeft
        {
            get => looseLeft;
            set => looseLeft = value;
        }

        /// <summary>Char LooseRight coordinate.</summary>
        public double LooseRight
        {
            get => looseRight;
            set => looseRight = value;
        }

        /// <summary>Char LooseTop coordinate.</summary>
        public double LooseTop
        {
            get => looseTop;
            set => looseTop = value;
        }

        /// <summary>Char LooseBottom coordinate.</summary>
        public double LooseBottom
        {
            get => looseBottom;
            set => looseBottom = value;
        }

        /// <summary>Char Angle.</summary>
        public double Angle
        {
            get => angle;
            set => angle = value;
        }

        /// <summary>Contents.</summary>
        public string Contents
        {
            get => contents;
            set => contents = value;
        }

        /// <summary>
        /// Copies every property from another character but no native state, so the copy holds no
        /// pointer until GetPointer is called.
        /// </summary>
        internal NativeDocumentCharacter(IDocumentCharacter character)
        {
            PdfDocumentId = character.PdfDocumentId;
            ObjNum = character.ObjNum;
            Bottom = character.Bottom;
            Left = character.Left;
            Right = character.Right;
            Top = character.Top;
            LooseLeft = character.LooseLeft;
            LooseRight = character.LooseRight;
            LooseTop = character.LooseTop;
            LooseBottom = character.LooseBottom;
            Angle = character.Angle;
            Contents = character.Contents;
        }

        internal NativeDocumentCharacter()
        {
        }

        /// <summary>
        /// The contents string is rebuilt from the pointer and length pair stored in the struct.
        /// </summary>
        public NativeDocumentCharacter(BrilaLioDocumentId documentId, IntPtr nativePointer)
        {
            hsuifu structure = Marshal.PtrToStructure<hsuifu>(nativePointer);
            Left = structure.utitug;
            Right = structure.utituh;
            Top = structure.utitui;
            Bottom = structure.utituj;
            LooseLeft = structure.utituk;
            LooseRight = structure.utitul;
            LooseTop = structure.utitum;
            LooseBottom = structure.utitun;
            Angle = structure.utituo;
            Contents = StringMarshaler.PointerToString(structure.utituf, structure.utitue, false);
            ObjNum = structure.utitud;
            PdfDocumentId = documentId;
            // A nonzero flag leaves the native memory in place; otherwise the struct goes to
            // PdfiumInterop.FreeStruct, which is why this comes after every field has been copied
            // out.
            if (structure.utitup != 0)
                return;
            PdfiumInterop.FreeStruct(out nativePointer, hsuigx.kkdmsy(4));
        }

        /// <summary>Dispose.</summary>
        public void Dispose()
        {
            DeletePointer();
        }

        /// <summary>Delete pointer.</summary>
        public void DeletePointer()
        {
            // Frees only when a pointer is outstanding and the stored struct's flag is nonzero;
            // the string buffer goes first, and the struct block only if this object allocated it.
            if (pointer != IntPtr.Zero && nativeStruct.utitup != 0)
            {
                if (nativeStruct.utituf != IntPtr.Zero)
                    Marshal.FreeHGlobal(nativeStruct.utituf);
                if (!isExternalPointer)
                    Marshal.FreeHGlobal(pointer);
            }
            // The reset runs even when nothing was freed, so a repeated call cannot free the same
            // buffers twice.
            pointer = IntPtr.Zero;
            nativeStruct.utituf = IntPtr.Zero;
            isExternalPointer = (hsuigx.kkdmsy(1) != 0);
        }

        /// <summary>Get hash code.</summary>
        public override int GetHashCode()
        {
            return hsuigx.kkdmsy(0);
        }

        /// <summary>Get pointer.</summary>
        public IntPtr GetPointer(IntPtr? target = null)
        {
            // Releases the buffers from any earlier call before allocating new ones, so repeated
            // calls do not pile up allocations.
            DeletePointer();
            hsuifu structure = default(hsuifu);
            structure.utitug = Left;
            structure.utituh = Right;
            structure.utituj = Bottom;
            structure.utitui = Top;
            structure.utituk = LooseLeft;
            structure.utitul = LooseRight;
            structure.utitun = LooseBottom;
            structure.utitum = LooseTop;
            structure.utituo = Angle;
            structure.utitud = ObjNum;
            // Allocates a wide-string buffer for Contents and writes its length into the struct;
            // this is the buffer DeletePointer frees.
            structure.utituf = StringMarshaler.StringToWidePointer(Contents, out structure.utitue);
            structure.utitup = hsuigx.kkdmsy(0);
            nativeStruct = structure;
            // With a target, the caller owns the struct's memory; without one, a block sized for
            // hsuifu is allocated here and recorded in pointer.
            isExternalPointer = target.HasValue;
            if (!target.HasValue)
                target = new IntPtr?(Marshal.AllocHGlobal(Marshal.SizeOf<hsuifu>(structure)));
            pointer = target.Value;
            Marshal.StructureToPtr<hsuifu>(structure, target.Value, hsuigx.kkdmsy(1) != 0);
            return target.Value;
        }
    }
}
