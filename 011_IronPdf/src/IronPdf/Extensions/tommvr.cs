using System;

namespace IronPdf.Extensions {
    internal sealed class tommvr {
        private readonly int[] tuvyfb;

        private int tuvyfc;

        private byte[] tuvyfd;

        /// <summary>
        /// The number of valid bytes in the decoded data.
        /// </summary>
        private int tuvyfe;

        private int tuvyff;

        /// <summary>
        /// The number of bits in the bit accumulator.
        /// </summary>
        private int tuvyfg;

        /// <summary>
        /// The offset into the bit stream, in bits.
        /// </summary>
        private int tuvyfh;

        private readonly int tuvyfi;

        private readonly int tuvyfj;

        /// <summary>
        /// The strings table.
        /// </summary>
        private byte[][] tuvyfk;

        /// <summary>
        /// The number of entries in the strings table.
        /// </summary>
        private int tuvyfl;

        /// <summary>
        /// The number of bits per entry in the strings table.
        /// </summary>
        private int tuvyfm;

        /// <summary>
        /// The plane data being unfiltered.
        /// </summary>
        private byte[] tuvyfn;

        private readonly int tuvyfo;

        public void txpsbj(byte[] alrn) {
            int a = tuvyfn.Length - tuvyfe;
            if (alrn.Length < a) {
                a = alrn.Length;
            }

            System.Array.Copy(alrn, tomokh.bfpxhg(0), tuvyfn, tuvyfe, a);
            tuvyfe += a;
        }
    }
}
