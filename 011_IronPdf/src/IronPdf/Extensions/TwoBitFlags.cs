using System;

namespace IronPdf.Extensions
{
    [Flags]
    internal enum TwoBitFlags
    {
        /// <summary>
        /// All is 3, the OR of Bit0 and Bit1.
        /// </summary>
        All = 3,
        Bit0 = 1,
        Bit1 = 2,
        None = 0
    }
}
