using System.Runtime.InteropServices;
using IronSoftware.Chrome;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions;

internal class ChromeColor : ChromeIMarshalableStruct, IDisposable
{
    /// <summary>
    /// Implicitly convert a C# color to a C++ pointer to color
    /// </summary>
    public static implicit operator IntPtr(ChromeColor color)
    {
        // A null color marshals as a null pointer, so the native side receives no value.
        if (color == null)
            return IntPtr.Zero;
        return color.GetPointer();
    }

    /// <summary>
    /// Gets or sets the first field of the struct.
    /// </summary>
    public byte Red { get; set; }

    /// <summary>
    /// Gets or sets the second field of the struct.
    /// </summary>
    public byte Green { get; set; }

    /// <summary>
    /// Gets or sets the third field of the struct.
    /// </summary>
    public byte Blue { get; set; }

    /// <summary>
    /// Gets or sets the fourth field of the struct.
    /// </summary>
    public byte Alpha { get; set; }
    /// <summary>
    /// This holds the last native allocation; each GetPointer call frees it before allocating anew.
    /// </summary>
    private IntPtr ptrToInternalBitMap = IntPtr.Zero;
    internal ChromeColor()
    {
        Red = 0x00;
        Green = 0x00;
        Blue = 0x00;
        // By default the color is opaque black.
        Alpha = 0xFF;
    }

    internal ChromeColor(byte one, byte two, byte three, byte four)
    {
        Red = one;
        Green = two;
        Blue = three;
        Alpha = four;
    }

    /// <summary>
    /// Sequential layout of four bytes in r, g, b, a order must match the native struct.
    /// </summary>
    private struct NativeColor
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;
    }
    private NativeColor myStruct;

    /// <summary>
    /// The finalizer frees native memory if Dispose was never called.
    /// </summary>
    ~ChromeColor()
    {
        Dispose();
    }



    public void Dispose()
    {
        DeletePointer();
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Each call invalidates any pointer returned earlier, so native code must not keep a previous
    /// pointer after the next call or after Dispose. The ptr argument is overwritten and ignored.
    /// </summary>
    public IntPtr GetPointer(IntPtr? ptr = null)
    {
        DeletePointer();
        myStruct = new NativeColor { r = Red, g = Green, b = Blue, a = Alpha };
        ptr = Marshal.AllocHGlobal(Marshal.SizeOf(myStruct));
        ptrToInternalBitMap = ptr.Value;



        // fDeleteOld is false because the block is freshly allocated and holds no old structure to
        // free.
        Marshal.StructureToPtr(myStruct, ptr.Value, false);

        return ptr.Value;
    }

    internal static Color FromPointer(IntPtr ptr)
    {
        var myStruct =
            Marshal.PtrToStructure<NativeColor>(ptr);

        // Color takes alpha first, so the bytes are reordered from r, g, b, a to a, r, g, b.
        return new Color(myStruct.a, myStruct.r, myStruct.g, myStruct.b);
    }
}
