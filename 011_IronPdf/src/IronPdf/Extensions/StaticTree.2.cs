/*
 * Holds the settings of one fixed code table: its code array, the extra-bit count per symbol, the
 * first symbol with extra bits, the symbol count and the longest allowed code length. The
 * constructor keeps the given arrays by reference, so each instance shares them with its caller.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class StaticTree
    {
        private const int MaxBits = 15;

        private const int BitLengthCodes = 19;

        private const int DistanceCodes = 30;

        private const int Literals = 256;

        private const int LengthCodes = 29;

        /// <summary>
        /// 286 is the 256 literals plus the 29 length codes plus one more symbol.
        /// </summary>
        private const int LiteralLengthCodes = 286;

        internal const int MaxBitLengthBits = 7;

        internal static readonly short[] LiteralTree;

        internal static readonly short[] DistanceTree;

        internal static readonly StaticTree LiteralDescriptor;

        internal static readonly StaticTree DistanceDescriptor;

        internal static readonly StaticTree BitLengthDescriptor;

        internal short[] treeCodes;

        internal int[] extraBits;

        internal int extraBase;

        internal int elements;

        internal int maxLength;

        internal StaticTree(short[] treeCodes, int[] extraBits, int extraBase, int elements, int maxLength)
        {
            this.treeCodes = treeCodes;
            this.extraBits = extraBits;
            this.extraBase = extraBase;
            this.elements = elements;
            this.maxLength = maxLength;
        }
    }
}
