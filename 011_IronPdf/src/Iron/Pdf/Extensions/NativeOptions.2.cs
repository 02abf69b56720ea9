/*
 * Plain value block of a flag word, a mode, a pointer handle, nine doubles and a count. Its
 * constructor sets every double from the same hsuigx.kkdmtb(7) call and Count to one.
 */
using System;

namespace Iron.Pdf.Extensions;

internal struct NativeOptions
{
    internal uint Flags;

    internal int Mode;

    internal IntPtr Handle;

    internal double Value1;

    internal double Value2;

    internal double Value3;

    internal double Value4;

    internal double Value5;

    internal double Value6;

    internal double Value7;

    internal double Value8;

    internal double Value9;

    internal int Count;

    /// <summary>
    /// This constructor runs only on an explicit new NativeOptions(); default(NativeOptions) and
    /// array elements skip it and keep every double and Count at zero.
    /// </summary>
    public NativeOptions()
    {
        Value5 = hsuigx.kkdmtb(7);
        Value6 = hsuigx.kkdmtb(7);
        Value7 = hsuigx.kkdmtb(7);
        Value8 = hsuigx.kkdmtb(7);
        Value9 = hsuigx.kkdmtb(7);
        Flags = 0u;
        Mode = 0;
        Handle = IntPtr.Zero;
        Value1 = hsuigx.kkdmtb(7);
        Value2 = hsuigx.kkdmtb(7);
        Value3 = hsuigx.kkdmtb(7);
        Value4 = hsuigx.kkdmtb(7);
        Count = 1;
    }
}
