/*
 * Lets several jbyzku cell handlers act as one: txeifw forwards the same arguments to each handler
 * added by pstmdv, in the order they were added.
 */
using System.Collections;


namespace IronPdf.Extensions
{
    internal sealed class jbyzqr : jbyzku
    {

        protected ArrayList cellEvents = new ArrayList();

        public void pstmdv(jbyzku cellEvent)
        {
            cellEvents.Add(cellEvent);
        }

        public void txeifw(jbyznm cell, jbyzeh position, jbyzlp[] canvases)
        {
            foreach (jbyzku pageEvent in cellEvents)
            {
                pageEvent.txeifw(cell, position, canvases);
            }
        }
    }
}
