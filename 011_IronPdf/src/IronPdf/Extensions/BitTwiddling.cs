namespace IronPdf.Extensions
{
    /// <summary>
    /// Bit Twiddling
    /// </summary>
    static partial class BitTwiddling
    {
        static readonly uint magic1;
        static readonly uint magic2;
        static readonly uint magic3;
        static readonly uint magic4;
        static readonly uint magic5;
        ///
        // <<summary>
        // Check power of 2
        // </summary>
        // <<param name="value">
        // <<paramref name="value">
        // uint:
        // An unsigned integer
        // </paramref>
        // </param>
        ///
        // <<returns>
        // <<para>
        // <<description>
        // bool:
        // Input is power of 2
        // </description>
        // </para>
        // </returns>
        public static bool IsPowerOfTwo(uint value)
        {
            // Clearing the lowest set bit leaves zero only when a single bit was set. Zero is
            // excluded explicitly because 0 & (0 - 1) is also zero.
            return (value != 0) && ((value & (value - 1)) == 0);
        }

        ///
        // <<summary>
        // Evaluates the mask made of the lowest set bit and all bits below it.
        // Returns 0 for 0.
        // </summary>
        // <<param name="value">
        // <<paramref name="value">
        // uint
        // </paramref>
        // </param>
        ///
        // <<returns>
        // <<para>
        // <<description>
        // <<see cref="xmlonly">
        // <<![CDATA[<int>]]>
        // </see>
        // </description>
        // </para>
        // </returns>
        public static int LowestBitIndex(uint value)
        {
            // Zero has no set bit and would otherwise give an all-ones mask.
            if (value == 0)
            {
                return 0;
            }

            // XOR with value - 1 sets the lowest set bit and every bit below it. For example, 12
            // (1100) gives 1100 ^ 1011 = 0111.
            return hrljir(value ^ (value - 1));
        }

        /// <summary>
        /// The magic values are fixed once, during type initialisation, and never change
        /// afterwards.
        /// </summary>
        static BitTwiddling()
        {
            uint v = 0x00000EEE;
            const uint c_0x07C4ACDD = 0x07C4ACDD;
            const uint c_Nrp_002A = 421;
            const uint c_Nrp_004D = 1231;
            magic1 = c_0x07C4ACDD;
            magic2 = v | c_Nrp_002A;
            magic3 = v | c_Nrp_004D;
            magic4 = v | 0x000011E1;
            magic5 = v | 0x000004ED;

        }
    }
}
