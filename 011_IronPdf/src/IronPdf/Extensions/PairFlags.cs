using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Bits1And2 (6) includes bit 2, which has no member of its own.
    /// </summary>
    [Flags]
    internal enum PairFlags
    {
        None = 0,
        Bit1 = 2,
        Bits1And2 = 6
    }
}
