/*
 * Holds integer constants and a static byte table, plus one inlined check that compares an integer
 * against two values looked up at run time through lvmxrj.dykfqh.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class RangeConstants
    {
		public const int Constant1 = 3; // 0x00000003
		public const int Constant2 = 2; // 0x00000002
		public const int Constant3 = 5; // 0x00000005
		public const int Constant4 = 4; // 0x00000004
		public const int Constant5 = 10; // 0x0000000a
		public const int Constant6 = 8; // 0x00000008
		public const int Constant7 = 20; // 0x00000014
		public const int Constant8 = 16; // 0x00000010
		public const int Constant9 = 3; // 0x00000003
		public const int Constant10 = 2; // 0x00000002
		public const int Constant11 = 5; // 0x00000005
		public const int Constant12 = 4; // 0x00000004
		public const int Constant13 = 10; // 0x0000000a
		public const int Constant14 = 8; // 0x00000008
		public const int Constant15 = 19; // 0x00000013
		public const int Constant16 = 16; // 0x00000010
        public static readonly byte[] Table;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsOutOfRange(int value)
        {
            // Casting the difference to uint folds both bounds into one comparison: a value below
            // the first looked-up base wraps to a large unsigned number, so the test yields 1 when
            // value lies outside base through base plus the second lookup, and that 1 or 0 is then
            // matched against lvmxrj.dykfqh(0).
            return ((uint)(value - lvmxrj.dykfqh(102)) > (uint)lvmxrj.dykfqh(29) ? 1 : 0) == lvmxrj.dykfqh(0);
        }
    }
}
