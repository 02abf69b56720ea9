using System;
using System.Runtime.InteropServices;
using IronSoftware.Chrome;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Specifies a pair of coordinates - X and Y -plus width and height.
    /// </summary>
    internal partial class Rectangle : ChromeIMarshalableStruct, IDisposable
    {
        /// <summary>
        /// Returns the address of this instance .NET reference
        /// </summary>
        public static implicit operator IntPtr(Rectangle rectangle)
        {
            // A null rectangle converts to IntPtr.Zero. Otherwise each conversion allocates a new
            // unmanaged copy, so a pointer reflects the values at the moment of conversion.
            return rectangle == null ? IntPtr.Zero : rectangle.GetPointer();
        }
        /// <summary>
        /// Get and set the x-coordinate of the upper-left corner of this rectangle
        /// </summary>
        public int x {get;set;}

        /// <summary>
        /// Get and set the y-coordinate of the upper-left corner of this rectangle
        /// </summary>
        public int y {get;set;}

        /// <summary>
        /// Get and set the width of this rectangle
        /// </summary>
        public int width {get;set;}

        /// <summary>
        /// Get and set the height of this rectangle
        /// </summary>
        public int height {get;set;}

        /// <summary>
        /// Address of the unmanaged struct last produced by GetPointer
        /// </summary>
        private IntPtr Pointer = IntPtr.Zero;

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        internal Rectangle(): base()
        {
        }

        /// <summary>
        /// This class represents a rectangle that can be marshaled to the native rectangle struct.
        /// </summary>
        /// <param name="x">the x-coordinate of the upper-left corner of this Rectangle</param>
        /// <param name="y">the y-coordinate of the upper-left corner of this Rectangle</param>
        /// <param name="width">the width of this Rectangle</param>
        /// <param name="height">the height of this Rectangle</param>
        internal Rectangle(int x, int y, int width, int height): this()
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;

        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~Rectangle()
        {
            // Runs DeletePointer if Dispose was never called.
            Dispose();
        }

        private StructStrings _Struct;

        /// <summary>
        /// Removes the pointer maintained in the unmanaged memory
        /// </summary>
        public void Dispose()
        {
            DeletePointer();
            // Once DeletePointer has run, the finalizer does not need to run as well.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Produces a pointer to the unmanaged struct of this class (defined above). Used when calling "unmanaged" code.
        /// </summary>
        public IntPtr GetPointer(IntPtr? _pointer = null)
        {
            // Any earlier block goes to DeletePointer before a new one is allocated, so only the
            // latest address is kept in Pointer.
            DeletePointer();
            _Struct.UnmanagedStruct_x = x;
            _Struct.UnmanagedStruct_y = y;
            _Struct.UnmanagedStruct_width = width;
            _Struct.UnmanagedStruct_height = height;

            // Sized from the struct: four ints, 16 bytes.
            _pointer = Marshal.AllocHGlobal(Marshal.SizeOf(_Struct));
            Pointer = _pointer.Value;
            // Passes false because the block is newly allocated and holds no earlier struct to
            // free.
            Marshal.StructureToPtr(_Struct, _pointer.Value, false);

            return _pointer.Value;
        }

        internal static IronSoftware.Drawing.Rectangle FromPtr(IntPtr _pointer)
        {
            var _Struct = Marshal.PtrToStructure<StructStrings>(_pointer);

            // Values are taken as pixels, so x 10, y 20, width 300, height 150 become a 300 by 150
            // pixel rectangle at (10, 20). The block at _pointer is left for its owner to free.
            return new IronSoftware.Drawing.Rectangle( _Struct.UnmanagedStruct_x,  _Struct.UnmanagedStruct_y, _Struct.UnmanagedStruct_width, _Struct.UnmanagedStruct_height, MeasurementUnits.Pixels);
        }

        /// <summary>
        /// Field order must match the native rectangle: x, y, width, height.
        /// </summary>
        internal struct StructStrings
        {
            internal int UnmanagedStruct_x;
            internal int UnmanagedStruct_y;
            internal int UnmanagedStruct_width;
            internal int UnmanagedStruct_height;
        }
    }
}
