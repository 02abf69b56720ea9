/*
 * Defines internal integer constants from minus one to three, copied into each place that
 * references them at compile time.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class AwaiterConstants
    {
        public const int One= 1;
        public const int Three= 3;
        public const int Zero= 0;
        public const int Two= 2;
        public const int MinusOne= -1;
    }
}
