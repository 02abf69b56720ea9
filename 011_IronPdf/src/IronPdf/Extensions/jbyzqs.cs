/*
 * Combines jbyzkv listeners. sbdvpk forwards its points, widths, start/end range and canvases
 * unchanged to each listener added by nqdrto, in the order they were added.
 */
using System.Collections;


namespace IronPdf.Extensions
{
    internal sealed class jbyzqs : jbyzkv
    {
        protected ArrayList listeners = new ArrayList();

        public void nqdrto(jbyzkv listener)
        {
            listeners.Add(listener);
        }

        public void sbdvpk(jbyznq source, float[][] points, float[] widths, int start, int end, jbyzlp[] canvases)
        {
            foreach (jbyzkv renderListener in listeners)
            {
                renderListener.sbdvpk(source, points, widths, start, end, canvases);
            }
        }
    }
}
