/*
 * Holds a descriptor field and four public arrays as mutable state, each array allocated at
 * construction with a length from jbzaiw.upnwfu.
 */
namespace IronPdf.Extensions
{
    internal sealed class CodeLengthTables
    {
        /// <summary>
        /// Has no initializer, so it keeps its default value until assigned.
        /// </summary>
        public jbywjt TreeDescriptor;

        public int[] LiteralLengths = new int[jbzaiw.upnwfu(81)];

        public int[] DistanceLengths = new int[jbzaiw.upnwfu(80)];

        public int[] CodeLengths = new int[jbzaiw.upnwfu(18)];

        public byte[] CodeLengthBytes = new byte[jbzaiw.upnwfu(18)];

        public CodeLengthTables()
        {
        }
    }
}
