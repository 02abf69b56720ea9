/*
 * Groups integer constants and one static array field for shared use. Because the integers are
 * const, callers compile in their values, so code that uses them must be rebuilt after a value
 * changes.
 */
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class newxen
    {
        public const int undbfx = 100000;
        public const int undbfy = 258;
        public const int undbfz = 23;
        public const int undbga = 0;
        public const int undbgb = 1;
        public const int undbgc = 6;

        public const int undbgd = 50;
        public const int undbge = 4;
        public const int undbgf = 18002;
        public const int undbgg = 20;
        public static readonly int[] undbgh;
    }
}
