/*
 * Relays each rtleev call, with the same array references and indices, to every registered dttjzu
 * listener in order; nothing is copied or checked first.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class dttjzv : dttjzu
    {
        protected ArrayList fqqaec = new ArrayList();
        public void ftwcpv(dttjzu listener) => fqqaec.Add(listener);
        public void rtleev(dttkfm device, float[][] rows, float[] values, int first, int second, dttkcz[] items)
        {
            foreach (dttjzu listener in fqqaec)
                listener.rtleev(device, rows, values, first, second, items);
            return;
        }
    }
}
