/*
 * Passes each rnoskk call on to every dqutlm added through gvxclr, in the order they were added.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class dqutrj : dqutlm
    {
        protected ArrayList yslqvp = new ArrayList();

        /// <summary>
        /// The same object may be added more than once and is then called once per entry.
        /// </summary>
        public void gvxclr(dqutlm alap)
        {
            yslqvp.Add(alap);
        }

        public void rnoskk(dqutoe chmw, dqutez chmx, dqutmh[] chmy)
        {
            foreach (dqutlm item in yslqvp)
            {
                item.rnoskk(chmw, chmx, chmy);
            }
        }
    }
}
