using IronSoftware;
using IronSoftware.Pdfium;
using System;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    internal partial class BoundingBox : IDocumentCharacter, IMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Copies coordinates, object number, angle and contents from another character. PageIndex
        /// is not copied and stays 0, and no native memory exists until GetPointer.
        /// </summary>
        internal BoundingBox(IDocumentCharacter character)
        {
            DocumentId = character.DocumentId;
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

        #region Properties

        public IDocumentId DocumentId { get; set; }

        /// <summary>
        /// Gets and sets the number of the object.
        /// </summary>
        public uint ObjNum { get; set; }

        /// <summary>
        /// Gets or sets an absolute left coordinate.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// Gets or sets an absolute right coordinate.
        /// </summary>
        public double Right { get; set; }

        /// <summary>
        /// Gets or sets an absolute top coordinate.
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// Gets or sets an absolute bottom coordinate.
        /// </summary>
        public double Bottom { get; set; }

        /// <summary>
        /// Gets or sets an absolute loose left coordinate.
        /// </summary>
        public double LooseLeft { get; set; }

        /// <summary>
        /// Gets or sets an absolute loose right coordinate.
        /// </summary>
        public double LooseRight { get; set; }

        /// <summary>
        /// Gets or sets an absolute loose top coordinate.
        /// </summary>
        public double LooseTop { get; set; }

        /// <summary>
        /// Gets or sets an absolute loose bottom coordinate.
        /// </summary>
        public double LooseBottom { get; set; }

        /// <summary>
        /// Gets or sets the angle for which the element is rotated.
        /// </summary>
        public double Angle { get; set; }

        public string Contents { get; set; }

        /// <summary>
        /// Pointer to the structure in the heap, set by GetPointer.
        /// </summary>
        private IntPtr _ptr = IntPtr.Zero;
        private PDFiumCharacterSettings _settings;

        /// <summary>
        /// Every conversion calls GetPointer. Without a cloneFrom, that allocates a new block each
        /// time, so two conversions never share a buffer.
        /// </summary>
        public static implicit operator IntPtr(BoundingBox settings) => settings.GetPointer();

        /// <summary>
        /// Gets and sets the page index of the page that this object is associated with.
        /// </summary>
        public uint PageIndex { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// This is used when you want to have a new non-dependent structure.
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="pointer"></param>
        public BoundingBox(IDocumentId documentId, IntPtr pointer)
        {
            // This copy owns no native memory. The incoming pointer is only read and is never
            // stored in _ptr.
            _ptr = IntPtr.Zero;

            var settings = Marshal.PtrToStructure<PDFiumCharacterSettings>(pointer);

            Left = settings.Left;
            Right = settings.Right;
            Top = settings.Top;
            Bottom = settings.Bottom;
            LooseLeft = settings.LooseLeft;
            LooseRight = settings.LooseRight;
            LooseTop = settings.LooseTop;
            LooseBottom = settings.LooseBottom;

            Angle = settings.Angle;
            // ContentsBufferByteLen is a length in bytes, not characters.
            Contents = StringMarshaler.PointerToString(settings.Contents, settings.ContentsBufferByteLen);
            ObjNum = settings.ObjNum;
            DocumentId = documentId;

            // The native structure is released here only when its FreeContents flag is 0. With any
            // other value, the memory at pointer is left as it is.
            if (settings.FreeContents == 0)
            {
                PdfiumInterop.FreeStruct(out pointer, 6);
            }
        }

        #endregion

        /// <summary>
        /// Dispose only calls DeletePointer, so the managed properties stay readable afterwards.
        /// </summary>
        public void Dispose() => DeletePointer();

        internal BoundingBox()
        {
        }

        public override int GetHashCode() => 1;
        /// <summary>
        /// Informs us whether this structure was written into memory that was passed in rather than allocated here.
        /// </summary>
        private bool _fromDocument = false;
        /// <summary>
        /// Gets the pointer to structure in heap and to be used by all consuming functions.
        /// </summary>
        /// <returns></returns>
        public IntPtr GetPointer(IntPtr? cloneFrom = default)
        {
            // Whatever the previous call set up goes through DeletePointer before _ptr and
            // _settings are overwritten, so only the latest pointer is tracked.
            DeletePointer();

            var character = new PDFiumCharacterSettings();

            character.Left = Left;
            character.Right = Right;
            character.Bottom = Bottom;
            character.Top = Top;
            character.LooseLeft = LooseLeft;
            character.LooseRight = LooseRight;
            character.LooseBottom = LooseBottom;
            character.LooseTop = LooseTop;
            character.Angle = Angle;
            character.ObjNum = ObjNum;
            // Contents is marshalled into a new wide-character buffer on every call. Its byte
            // length is written straight into the struct.
            character.Contents = StringMarshaler.StringToWidePointer(Contents, out character.ContentsBufferByteLen);
            character.FreeContents = 1;

            _settings = character;

            // Records whether the memory came from the caller or from AllocHGlobal below, so this
            // object can tell the two apart later.
            _fromDocument = cloneFrom.HasValue;

            // because we allow this to be passed in as a member and there is no pointer then we should have space to allocate the structure in the heap.
            if (cloneFrom == default)
            {
                // The size comes from the marshalled layout of PDFiumCharacterSettings, so it
                // follows that struct's field list.
                cloneFrom = Marshal.AllocHGlobal(Marshal.SizeOf(character));
            }


            // When cloneFrom is given, _ptr points into caller-supplied memory. StructureToPtr is
            // called with fDeleteOld false, so the target is never read as an old structure, which
            // matters for freshly allocated memory.
            _ptr = cloneFrom.Value;

            //now make the copy
            Marshal.StructureToPtr(character, cloneFrom.Value, false);

            return cloneFrom.Value;
        }
    }


    /// <summary>
    /// Field order and types fix the unmanaged layout that PtrToStructure reads and StructureToPtr
    /// writes. Reordering or retyping a field shifts every later offset.
    /// </summary>
    internal struct PDFiumCharacterSettings
    {
        internal uint ObjNum;

        internal int ContentsBufferByteLen;
        internal IntPtr Contents;

        internal double Left;
        internal double Right;
        internal double Top;
        internal double Bottom;

        internal double LooseLeft;
        internal double LooseRight;
        internal double LooseTop;
        internal double LooseBottom;

        internal double Angle;

        /// <summary>
        /// Inform PDFium that it needs to free the memory that we've perhaps allocated.
        /// </summary>
        internal int FreeContents;

        /// <summary>
        /// This parameterless struct constructor runs only for new PDFiumCharacterSettings().
        /// default(PDFiumCharacterSettings) skips it and leaves every field 0, including
        /// FreeContents.
        /// </summary>
        public PDFiumCharacterSettings()
        {
            // Coordinates and Angle start at int.MaxValue, 2147483647, stored as a double rather
            // than 0.
            LooseBottom = int.MaxValue;
            LooseLeft = int.MaxValue;
            LooseRight = int.MaxValue;
            LooseTop = int.MaxValue;
            Angle = int.MaxValue;

            ObjNum = 0;

            ContentsBufferByteLen = 0;
            Contents = IntPtr.Zero;

            Left = int.MaxValue;
            Right = int.MaxValue;
            Bottom = int.MaxValue;
            Top = int.MaxValue;

            FreeContents = 1;
        }
    }
}
