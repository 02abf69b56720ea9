/*
 * Holds shared read-only code tables and three descriptors, each pairing a code table with an
 * extra-bit table, a base offset, an element count and a maximum length; the private constructor
 * means only this class can create descriptors.
 */
namespace IronPdf.Extensions {
    using System.Security.Permissions;
    
    
    internal sealed class StaticTree {
        internal static readonly short[] LiteralTreeCodes;

        internal static readonly short[] DistanceTreeCodes;

        internal static readonly int[] BitLengthExtraBits;

        internal static readonly StaticTree LiteralDescriptor;

        internal static readonly StaticTree DistanceDescriptor;

        internal static readonly StaticTree BitLengthDescriptor;

        internal short[] treeCodes;

        internal int[] extraBits;

        internal int extraBase;

        internal int elements;

        internal int maxLength;

        /// <summary>
        /// The arrays are stored by reference, so descriptors built on the static tables share
        /// those arrays.
        /// </summary>
        private StaticTree(short[] treeCodes, int[] extraBits, int extraBase, int elements, int maxLength) {
            this.treeCodes = treeCodes;
            this.extraBits = extraBits;
            this.extraBase = extraBase;
            this.elements = elements;
            this.maxLength = maxLength;
        }
    }
}
