/*
 * Groups a dquqfr source with four arrays whose sizes are set at construction, all exposed as
 * public fields without methods.
 */
using dqvyip;
using dquaew;
using dquecm;

namespace IronPdf.Extensions {
    internal sealed class DecoderTableState {
        public dquqfr Source;
        /// <summary>
        /// Each new instance allocates its own arrays, with lengths returned by dquyjj.rdaihh.
        /// </summary>
        public int[] FirstTable = new int[dquyjj.rdaihh(82)];
        public int[] SecondTable = new int[dquyjj.rdaihh(81)];
        public int[] Counts = new int[dquyjj.rdaihh(16)];
        public byte[] Symbols = new byte[dquyjj.rdaihh(16)];
    }
}
