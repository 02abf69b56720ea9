namespace IronPdf.Extensions
{
    internal static class BitCounter
    {
        private static readonly uint Mask1;
        private static readonly uint Mask2;
        private static readonly uint Mask3;
        private static readonly uint Mask4;
        private static readonly uint Mask5;

        // Counts the 1 bits by adding neighbouring fields of growing width.
        public static int PopCount(uint value)
        {
            // Each step adds neighbouring bit fields into fields twice as wide, until one sum of
            // all 1 bits is left.
            value =
                (value & Mask1) +
                (value >> lvmxrj.dykfqh(1) & Mask1);
            value =
                (value & Mask2) +
                (value >> lvmxrj.dykfqh(7) & Mask2);
            value =
                (value & Mask3) +
                (value >> lvmxrj.dykfqh(8) & Mask3);
            value =
                (value & Mask4) +
                (value >> lvmxrj.dykfqh(2) & Mask4);
            value =
                (value & Mask5) +
                (value >> lvmxrj.dykfqh(35));
            return (int)value;
        }

        // Returns true if argument is a power of two
        public static bool IsPowerOfTwo(
            uint value)
        {
            if (value != 0u)
            {
                // Subtracting one clears the lowest set bit and sets the bits below it, so the AND
                // is zero only when one bit is set; for example, 8 AND 7 is 0.
                return ((int)value & (int)value - lvmxrj.dykfqh(1)) == lvmxrj.dykfqh(0);
            }
            // Zero has no set bit, so it is not a power of two.
            return lvmxrj.dykfqh(0) != 0;
        }

        // Returns the position of the lowest bit set in the bit field
        public static int LowestBitPosition(uint value)
        {
            // XOR with value minus one sets the lowest set bit and every bit below it; for 12 that
            // is 1100 XOR 1011, which is 0111, giving 3, so positions count from 1 and zero also
            // gives 0.
            return value == 0u ?
                lvmxrj.dykfqh(0) :
                PopCount(value ^ value - (uint)lvmxrj.dykfqh(1));
        }
    }
}
