using System.Runtime.InteropServices;
using IronSoftware.Chrome;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions;

internal class ChromeRectangle : ChromeIMarshalableStruct, IDisposable
{
    /// <summary>
    /// Implicitly convert a C# rectangle to a C++ pointer to rectangle
    /// </summary>
    public static implicit operator IntPtr(ChromeRectangle rectangle)
    {
        // A null rectangle marshals as a null pointer.
        if (rectangle == null)
            return IntPtr.Zero;
        return rectangle.GetPointer();
    }

    /// <summary>
    /// Gets or sets the first field of the struct.
    /// </summary>
    public int X { get; set; }

    /// <summary>
    /// Gets or sets the second field of the struct.
    /// </summary>
    public int Y { get; set; }

    /// <summary>
    /// Gets or sets the third field of the struct.
    /// </summary>
    public int Width { get; set; }

    /// <summary>
    /// Gets or sets the fourth field of the struct.
    /// </summary>
    public int Height { get; set; }
    /// <summary>
    /// This holds the last native allocation; each GetPointer call frees it before allocating anew.
    /// </summary>
    private IntPtr ptrToInternalBitMap = IntPtr.Zero;
    internal ChromeRectangle()
    {
    }

    internal ChromeRectangle(int one, int two, int three, int four)
    {
        X = one;
        Y = two;
        Width = three;
        Height = four;
    }

    /// <summary>
    /// The field order x, y, width, height, each four bytes, must match the native layout.
    /// </summary>
    internal struct NativeRectangle
    {
        internal int x;
        internal int y;
        internal int width;
        internal int height;
    }
    private NativeRectangle myStruct;

    /// <summary>
    /// The finalizer frees native memory if Dispose was never called.
    /// </summary>
    ~ChromeRectangle()
    {
        Dispose();
    }

    public void Dispose()
    {
        DeletePointer();
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Each call frees the previous allocation, so earlier pointers become invalid. The ptr
    /// argument is ignored.
    /// </summary>
    public IntPtr GetPointer(IntPtr? ptr = null)
    {
        DeletePointer();
        myStruct = new NativeRectangle { x = X, y = Y, width = Width, height = Height };
        ptr = Marshal.AllocHGlobal(Marshal.SizeOf(myStruct));
        ptrToInternalBitMap = ptr.Value;



        Marshal.StructureToPtr(myStruct, ptr.Value, false);

        return ptr.Value;
    }

    internal static Rectangle FromPointer(IntPtr ptr)
    {
        var myStruct =
            Marshal.PtrToStructure<NativeRectangle>(ptr);

        // The returned values are always tagged as pixels, matching the conversion done in
        // ToChromeRectangle.
        return new Rectangle(myStruct.x, myStruct.y, myStruct.width, myStruct.height, MeasurementUnits.Pixels);
    }
}
