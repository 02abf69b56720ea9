/*
 * Groups flags, a mode, a handle, nine doubles and a count into one value type, with a constructor
 * filling them from rsqcti values.
 */
using System;

namespace Iron.Pdf.Extensions;

internal struct NativeParameters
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
    /// Runs only for an explicit new NativeParameters(); default(NativeParameters) and array
    /// elements keep every field zero.
    /// </summary>
    public NativeParameters()
    {
        Value5 = rsqcti.oykqsl(8);
        Value6 = rsqcti.oykqsl(8);
        Value7 = rsqcti.oykqsl(8);
        Value8 = rsqcti.oykqsl(8);
        Value9 = rsqcti.oykqsl(8);
        Flags = (uint)rsqcti.oykqsi(1);
        Mode = rsqcti.oykqsi(1);
        Handle = IntPtr.Zero;
        Value1 = rsqcti.oykqsl(8);
        Value2 = rsqcti.oykqsl(8);
        Value3 = rsqcti.oykqsl(8);
        Value4 = rsqcti.oykqsl(8);
        Count = rsqcti.oykqsi(0);
    }
}
