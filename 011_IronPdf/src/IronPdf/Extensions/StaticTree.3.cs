/*
 * Bundles the settings of one static code tree (a code table, extra-bit counts, a base index, an
 * element count and a maximum length) and exposes shared static tables and descriptors for the
 * literal, distance and bit-length trees.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class StaticTree {
        private const int MaxBits = 15;
        private const int BlCodes = 19;
        private const int DCodes = 30;
        private const int Literals = 256;
        private const int LengthCodes = 29;
        /// <summary>
        /// 286 is the 256 literals, plus one symbol, plus the 29 length codes.
        /// </summary>
        private const int LCodes = 286;
        internal const int MaxBlBits = 7;

        internal static readonly short[] StaticLTree;
        internal static readonly short[] StaticDTree;
        internal static readonly StaticTree StaticLDesc;
        internal static readonly StaticTree StaticDDesc;
        internal static readonly StaticTree StaticBlDesc;

        internal short[] TreeCodes;
        internal int[] ExtraBits;
        internal int ExtraBase;
        internal int Elements;
        internal int MaxLength;

        /// <summary>
        /// Keeps the arrays by reference, so later changes to a passed array show through this
        /// descriptor.
        /// </summary>
        internal StaticTree(short[] treeCodes, int[] extraBits, int extraBase, int elements, int maxLength) {
            TreeCodes = treeCodes;
            ExtraBits = extraBits;
            ExtraBase = extraBase;
            Elements = elements;
            MaxLength = maxLength;
        }
    }
}
