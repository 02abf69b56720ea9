/*
 * Bundles a tomjib owner with four arrays allocated per instance, their lengths taken from
 * tomokh.bfpxhg.
 */
namespace IronPdf.Extensions {
    internal sealed class CodeTableState {
        public tomjib Owner;
        public int[] PrimaryTable = new int[tomokh.bfpxhg(77)];
        public int[] SecondaryTable = new int[tomokh.bfpxhg(76)];
        public int[] CodeLengthTable = new int[tomokh.bfpxhg(19)];
        /// <summary>
        /// Uses the same size argument as CodeLengthTable, so the two arrays match in length.
        /// </summary>
        public byte[] CodeLengthBytes = new byte[tomokh.bfpxhg(19)];
    }
}
