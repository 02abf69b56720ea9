/*
 * Declares private nested types with no logic: an empty partial struct, a one-flag enum and a
 * four-value byte enum.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class fvecmu
    {
        private partial struct xcqdov
        {
        }

        [Flags]
        private enum ParseFlags : int
        {
            Enabled = 1
        }

        private enum ComponentResult : byte
        {
            /// <summary>
            /// Being zero, None is what an uninitialized field of this enum holds.
            /// </summary>
            None = 0,
            Separator = 1,
            AlternateSeparator = 2,
            Invalid = 3
        }
    }
}
