using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using IronSoftware.Chrome;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Color value that can be marshaled to the native color struct.
    /// </summary>
    internal partial class Color : ChromeIMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Returns the address of this instance .NET reference
        /// </summary>
        public static implicit operator IntPtr(Color color)
        {
            // A null colour converts to IntPtr.Zero. Otherwise every conversion makes a fresh
            // unmanaged copy of the current values, so later changes to R, G, B or A are not seen
            // through a pointer already handed out.
            return color == null ? IntPtr.Zero : color.GetPointer();
        }

        /// <summary>
        /// Get andset A (alpha, opacity): 0-255
        /// </summary>
        public Byte A {get; set;}

        /// <summary>
        /// Get andset B (blue): 0-255
        /// </summary>
        public Byte B {get;set;}

        /// <summary>
        /// Get and set G (green): 0-255
        /// </summary>
        public Byte G {get;set;}

        /// <summary>
        /// Get and set R (red): 0-255
        /// </summary>
        public Byte R {get;set;}


        /// <summary>
        /// Address of the unmanaged struct last produced by GetPointer
        /// </summary>
        private IntPtr Pointer = IntPtr.Zero;

        /// <summary>
        /// Addresses of earlier unmanaged structs, kept alive until Dispose
        /// </summary>
        private readonly List<IntPtr> EarlierPointers = new List<IntPtr>();

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        internal Color(): base()
        {
            R = 0;
            G = 0;
            B = 0;
            // Alpha defaults to 255, so a default colour is opaque black rather than fully
            // transparent.
            A = 0xFF;
        }

        /// <summary>
        /// Color value that can be marshaled to the native color struct.
        /// </summary>
        /// <param name="r">an 8-bit representation of the color red</param>
        /// <param name="g">an 8-bit representation of the color green</param>
        /// <param name="b">an 8-bit representation of the color blue</param>
        /// <param name="a">an 8-bit representation of the alpha (opacity)</param>
        internal Color(Byte r, Byte g, Byte b, Byte a): base()
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        ~Color()
        {
            Dispose();
        }

        StructStrings _Struct;

        /// <summary>
        /// Removes the pointer maintained in the unmanaged memory
        /// </summary>
        public void Dispose()
        {
            foreach (var earlier in EarlierPointers)
            {
                Marshal.FreeHGlobal(earlier);
            }
            EarlierPointers.Clear();
            DeletePointer();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Produces a pointer to the unmanaged struct of this class (defined above). Used when calling "unmanaged" code.
        /// </summary>
        public IntPtr GetPointer(IntPtr? _pointer = null)
        {
            // Any block from an earlier call is kept until Dispose, so Pointer tracks only
            // the latest allocation.
            if (Pointer != IntPtr.Zero)
            {
                EarlierPointers.Add(Pointer);
            }
            _Struct.UnmanagedStruct_r = R;
            _Struct.UnmanagedStruct_g = G;
            _Struct.UnmanagedStruct_b = B;
            _Struct.UnmanagedStruct_a = A;

            _pointer = Marshal.AllocHGlobal(Marshal.SizeOf(_Struct));
            // Recorded before the copy so that Dispose can find this block.
            Pointer = _pointer.Value;
            Marshal.StructureToPtr(_Struct, _pointer.Value, false);

            return _pointer.Value;
        }

        internal static IronSoftware.Drawing.Color FromPtr(IntPtr _pointer)
        {
            // Reads the values without taking ownership; the block at _pointer is not released
            // here.
            var _Struct = Marshal.PtrToStructure<StructStrings>(_pointer);

            // The native struct stores r, g, b, a, but the drawing colour takes alpha first: bytes
            // 10, 20, 30, 255 become Color(255, 10, 20, 30).
            return new IronSoftware.Drawing.Color( _Struct.UnmanagedStruct_a,  _Struct.UnmanagedStruct_r, _Struct.UnmanagedStruct_g, _Struct.UnmanagedStruct_b);
        }

        /// <summary>
        /// Field order is the native byte order, four bytes in all; reordering changes what the
        /// engine reads.
        /// </summary>
        struct StructStrings
        {
            public Byte UnmanagedStruct_r;
            public Byte UnmanagedStruct_g;
            public Byte UnmanagedStruct_b;
            public Byte UnmanagedStruct_a;
        }
    }
}
