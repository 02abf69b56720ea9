using IronSoftware.Pdfium;
using IronSoftware;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Wraps one text character and converts it to and from the native struct umbcrd. It owns the
    /// wide-string buffer it allocates for Contents.
    /// </summary>
    internal class umbcre : IronSoftware.IDocumentCharacter, IDisposable, IMarshalableStruct
    {
        #region public fields
        public BrilaLioDocumentId PdfDocumentId { get; set; }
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
        #endregion

        #region private fields

        /// <summary>
        /// Hold a reference to the allocated block 
        /// </summary>
        private bool pointerIsExternal; // don't delete pointer
        private IntPtr _pointer = IntPtr.Zero;
        private umbcrd marshalableStruct = default;

        #endregion

        #region context operators
        /// <summary>
        /// Every implicit conversion marshals a fresh copy. GetPointer releases the block from the
        /// previous call first.
        /// </summary>
        public static implicit operator IntPtr(umbcre settings) => settings.GetPointer();

        #endregion

        #region Constructors
        /// <summary>
        /// Create from public object to marshaled struct
        /// </summary>
        internal umbcre(IronSoftware.IDocumentCharacter data)
        {
            PdfDocumentId = data.PdfDocumentId;
            ObjNum = data.ObjNum;
            Bottom = data.Bottom;
            Left = data.Left;
            Right = data.Right;
            Top = data.Top;
            LooseLeft = data.LooseLeft;
            LooseRight = data.LooseRight;
            LooseTop = data.LooseTop;
            LooseBottom = data.LooseBottom;
            Angle = data.Angle;
            Contents = data.Contents;
        }
        internal umbcre() { }

        /// <summary>
        /// Create from marshaled struct pointer to public object
        /// </summary>
        /// <param name="pointer">The  IntPtr referencing the struct</param>
        public umbcre(BrilaLioDocumentId PdfDocumentId, IntPtr pointer)
        {
            // The native struct is copied by value. Contents is read using the length in rgibit,
            // not a terminator.
            var s = Marshal.PtrToStructure<umbcrd>(pointer);
            Left = s.rgibiv;
            Right = s.rgibiw;
            Top = s.rgibix;
            Bottom = s.rgibiy;
            LooseLeft = s.rgibiz;
            LooseRight = s.rgibja;
            LooseTop = s.rgibjb;
            LooseBottom = s.rgibjc;
            Angle = s.rgibjd;
            Contents = StringMarshaler.PointerToString(s.rgibiu, s.rgibit);
            ObjNum = s.rgibis;
            this.PdfDocumentId = PdfDocumentId;
            // rgibje is 0 when the engine allocated the struct, so the engine frees it once every
            // field has been copied out. GetPointer sets it to 1, and such blocks are left to
            // their owner.
            if (s.rgibje == 0)
            {
                PdfiumInterop.FreeStruct(out pointer, DeleteStructType.UInt64);
            }
        }

        #endregion

        #region IDisposable Support   
        public void Dispose()
        {
            DeletePointer();
        }

        public void DeletePointer()
        {
            // unmanaged resources are with in marshaledStruct.
            // so release those resources
            if (_pointer != IntPtr.Zero && marshalableStruct.rgibje != 0)
            {
                if (marshalableStruct.rgibiu != IntPtr.Zero)
                    Marshal.FreeHGlobal(marshalableStruct.rgibiu);
                
                // A destination passed in by the caller belongs to the caller, so only the string
                // buffer is freed in that case.
                if (!pointerIsExternal)
                Marshal.FreeHGlobal(_pointer);
            }
            // These are reset so a second Dispose or a later GetPointer cannot free the same
            // blocks again.
            _pointer = IntPtr.Zero;
            marshalableStruct.rgibiu = IntPtr.Zero;
            pointerIsExternal = false;
        }

        #endregion

        /// <summary>
        /// hash data
        /// </summary>
        public override int GetHashCode()
        {
            var result = 1;
            return result;
        }

        /// <summary>
        /// Manual Marshal, set  structure data after this has been marshaled
        /// garbage collection required
        /// </summary>
        /// <returns>Pointer to unmanage memory</returns>
        public IntPtr GetPointer(IntPtr? pointer = null)
        {
            // Releases the previous marshalled copy so that repeated calls do not leak.
            DeletePointer();

            // we have to keep track of the unmanaged memory,
            //so that we can release it later
            var settings = default(umbcrd);
            settings.rgibiv = Left;
            settings.rgibiw = Right;
            settings.rgibiy = Bottom;
            settings.rgibix = Top;
            settings.rgibiz = LooseLeft;
            settings.rgibja = LooseRight;
            settings.rgibjc = LooseBottom;
            settings.rgibjb = LooseTop;
            settings.rgibjd = Angle;
            settings.rgibis = ObjNum;
            settings.rgibiu = StringMarshaler.StringToWidePointer(Contents, out settings.rgibit);
            // Marks the block as allocated here, which is what DeletePointer and the reading
            // constructor test for.
            settings.rgibje = 1;
            // save a copy of the unmanaged block
            this.marshalableStruct = settings;
            // This is recorded before allocating, so that DeletePointer knows whether the outer
            // block may be freed.
            pointerIsExternal = pointer != null;
            // alloc the unmanged block if need be
            if (pointer == null)
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(settings));

            // The struct is written with fDeleteOld false, because the target is either new memory
            // or the caller's slot.
            this._pointer = pointer.Value;

            // marshal data from the class to the struct
            Marshal.StructureToPtr(settings, pointer.Value, false);

            return pointer.Value;
        }

    }
}
