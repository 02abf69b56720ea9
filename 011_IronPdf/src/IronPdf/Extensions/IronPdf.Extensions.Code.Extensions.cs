/*
 * Groups a table of short codes with per-element extra-bit counts, a base index, an element count
 * and a maximum length, and holds shared static instances of that grouping alongside the size
 * constants used with them.
 */
namespace IronPdf.Extensions
{
    internal sealed class StaticTree
    {
        private const int MaxBits = 0xF;

        private const int BlCodes = 0x13;

        private const int DCodes = 0x1E;

        private const int Literals = 0x100;

        private const int LengthCodes = 0x1D;

        /// <summary>
        /// LCodes equals Literals plus one plus LengthCodes: 256 + 1 + 29 = 286.
        /// </summary>
        private const int LCodes = 0x11E;

        internal static readonly short[] staticLTree;

        internal static readonly short[] staticDTree;

        internal static readonly StaticTree staticLDesc;

        internal static readonly StaticTree staticDDesc;
        internal static readonly StaticTree staticBlDesc;

        /// <summary>
        /// Length limit of seven bits, kept below MaxBits of 15.
        /// </summary>
        internal const int MaxBlBits = 7;

        internal short[] treeCodes;

        internal int[] extraBits;

        internal int extraBase;
        internal int elems;
        internal int maxLength;
        /// <summary>
        /// Stores the arguments as given, keeping the array references rather than copies and not
        /// checking elems or maxLength against the arrays.
        /// </summary>
        internal StaticTree(short[] treeCodes, int[] extraBits, int extraBase, int elems, int maxLength)
        {
            this.treeCodes = treeCodes;
            this.extraBits = extraBits;
            this.elems = elems;
            this.maxLength = maxLength;
            this.extraBase = extraBase;
        }
    }
}
