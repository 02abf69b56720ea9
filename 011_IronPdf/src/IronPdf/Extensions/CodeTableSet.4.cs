/*
 * Holds a kblfnj owner and four arrays sized at construction by kbljmm.ohbdnm.
 */
namespace IronPdf.Extensions
{
    internal class CodeTableSet
    {
        public kblfnj Owner;
        public int[] PrimaryTable = new int[kbljmm.ohbdnm(81)];
        public int[] SecondaryTable = new int[kbljmm.ohbdnm(80)];
        /// <summary>
        /// Sized like TreeBits, so both arrays share one length.
        /// </summary>
        public int[] TreeCodes = new int[kbljmm.ohbdnm(18)];
        public byte[] TreeBits = new byte[kbljmm.ohbdnm(18)];
        public CodeTableSet()
        {
        }
    }
}
