namespace IronPdf.Extensions
{
    internal static partial class jydeaw
    {
        private static readonly uint FirstMask = (uint)jydelg.pobmof(608);

        private static readonly uint SecondMask = (uint)jydelg.pobmof(609);

        private static readonly uint ThirdMask = (uint)jydelg.pobmof(610);

        private static readonly uint FourthMask = (uint)jydelg.pobmof(630);

        private static readonly uint FifthMask = (uint)jydelg.pobmof(164);

        /// <summary>
        /// For a nonzero value, this tests whether value ANDed with value minus jydelg.pobmof(1)
        /// equals jydelg.pobmof(0). For zero it returns the comparison of two identical lookups
        /// instead.
        /// </summary>
        public static bool axys(uint value)
        {
            if (value != 0)
            {
                return ((int)value & (int)value - jydelg.pobmof(1)) == jydelg.pobmof(0);
            }
            return jydelg.pobmof(0) != jydelg.pobmof(0);
        }

        public static int ggtnns(uint value)
        {
            if (value == 0)
            {
                return jydelg.pobmof(0);
            }
            // The XOR of value with value minus the lookup keeps the lowest differing run of bits,
            // and that mask is passed to ggtnnr. A zero input skips the computation.
            return ggtnnr(value ^ (value - (uint)jydelg.pobmof(1)));
        }
    }
}
