using IronSoftware.Pdfium;
using IronSoftware;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// A coloured text object converted to and from the native TextObjectStruct. It owns the wide-string
    /// buffer for Contents.
    /// </summary>
    internal class umbcrk : IDocumentTextObject, IDisposable, IMarshalableStruct
    {
        #region public fields
        public BrilaLioDocumentId PdfDocumentId { get; set; }
        public uint ObjNum { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
        public string Contents { get; set; }
        /// <summary>
        /// The colour defaults to opaque black, matching the TextObjectStruct defaults.
        /// </summary>
        public System.Drawing.Color Color { get; set; } = System.Drawing.Color.Black;
        #endregion

        #region private fields

        /// <summary>
        /// Hold a reference to the allocated block 
        /// </summary>
        private bool pointerIsExternal; // don't delete pointer
        private IntPtr _pointer = IntPtr.Zero;
        private TextObjectStruct marshalableStruct = default;

        #endregion

        #region context operators
        public static implicit operator IntPtr(umbcrk settings) => settings.GetPointer();

        #endregion

        #region Constructors
        /// <summary>
        /// Create from public object to marshaled struct
        /// </summary>
        internal umbcrk(IDocumentTextObject data)
        {
            PdfDocumentId = data.PdfDocumentId;
            ObjNum = data.ObjNum;
            Bottom = data.Bottom;
            Left = data.Left;
            Right = data.Right;
            Top = data.Top;
            Contents = data.Contents;
            Color = data.Color;
        }
        internal umbcrk() { }

        /// <summary>
        /// Create from marshaled struct pointer to public object
        /// </summary>
        /// <param name="pointer">The  IntPtr referencing the struct</param>
        public umbcrk(BrilaLioDocumentId PdfDocumentId, IntPtr pointer)
        {
            // Contents is read using contentLength, not a terminator.
            var s = Marshal.PtrToStructure<TextObjectStruct>(pointer);
            Left = s.left;
            Right = s.right;
            Top = s.top;
            Bottom = s.bottom;
            Contents = StringMarshaler.PointerToString(s.content, s.contentLength);
            // Each colour channel is cast to int, and Color.FromArgb accepts only values from 0 to
            // 255.
            Color = Color.FromArgb((int)s.alpha, (int)s.red, (int)s.green, (int)s.blue);
            ObjNum = (uint)s.objNum;
            this.PdfDocumentId = PdfDocumentId;
            // A value of 0 means engine-allocated, so the engine frees the block after its fields
            // have been copied.
            if (s.managedAllocation == 0)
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
            if (_pointer != IntPtr.Zero && marshalableStruct.managedAllocation != 0)
            {
                if (marshalableStruct.content != IntPtr.Zero)
                    Marshal.FreeHGlobal(marshalableStruct.content);

                // A destination passed in by the caller is left to the caller, and only the string
                // buffer is freed.
                if (!pointerIsExternal)
                    Marshal.FreeHGlobal(_pointer);
            }
            // These are reset so that repeated disposal cannot free the same memory twice.
            _pointer = IntPtr.Zero;
            marshalableStruct.content = IntPtr.Zero;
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
            // Frees the previous copy before marshalling again.
            DeletePointer();

            // we have to keep track of the unmanaged memory,
            //so that we can release it later
            var settings = new TextObjectStruct();
            settings.left = Left;
            settings.right = Right;
            settings.bottom = Bottom;
            settings.top = Top;
            settings.red = Color.R;
            settings.green = Color.G;
            settings.blue = Color.B;
            settings.alpha = Color.A;
            settings.objNum = ObjNum;
            settings.content = StringMarshaler.StringToWidePointer(Contents, out settings.contentLength);
            // Marks the block as allocated here, for DeletePointer and the reading constructor.
            settings.managedAllocation = 1;
            this.marshalableStruct = settings;

            // This is recorded before allocating, so DeletePointer knows whether the outer block
            // belongs to this object.
            pointerIsExternal = pointer != null;
            // alloc the unmanged block if need be
            if (pointer == null)
                pointer = Marshal.AllocHGlobal(Marshal.SizeOf(settings));

            this._pointer = pointer.Value;

            // marshal data from the class to the struct
            Marshal.StructureToPtr(settings, pointer.Value, false);

            return pointer.Value;
        }

    }
}
