/*
 * Passes each pcjdxv call, with its arrays unchanged, on to every dqutln added through pcjdxu, in
 * the order they were added.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class dqutrk : dqutln
    {
        protected ArrayList wbiapn = new ArrayList();

        public void pcjdxu(dqutln alaq)
        {
            wbiapn.Add(alaq);
        }

        /// <summary>
        /// Every receiver gets the same array references, so changes one receiver makes to them are
        /// seen by the receivers after it.
        /// </summary>
        public void pcjdxv(dqutoi chnl, float[][] chnm, float[] chnn, int chno, int chnp, dqutmh[] chnq)
        {
            foreach (dqutln item in wbiapn)
            {
                item.pcjdxv(chnl, chnm, chnn, chno, chnp, chnq);
            }
        }
    }
}
