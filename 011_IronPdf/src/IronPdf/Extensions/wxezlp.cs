/*
 * Groups table handlers so they act as one: govfwt appends to an ArrayList, and kpefgk forwards
 * the table, the width and height arrays, the header row count, the start row and the canvas array
 * to each handler in registration order.
 */
namespace IronPdf.Extensions {
    internal sealed class wxezlp : wxezfs
    {
        protected System.Collections.ArrayList events = new System.Collections.ArrayList();

        public void govfwt(wxezfs handler)
        {
            events.Add((object)handler);
        }

        /// <summary>
        /// The arrays are passed as references, so changes an earlier handler makes to them reach
        /// the later ones.
        /// </summary>
        public void kpefgk(wxezin table, float[][] widths, float[] heights, int headerRows, int rowStart, wxezgm[] canvases)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfs cs = (wxezfs)enumerator.Current;
                    cs.kpefgk(table, widths, heights, headerRows, rowStart, canvases);
                }
            }
            finally
            {
                System.IDisposable disp = enumerator as System.IDisposable;
                
                if (disp != null)
                {
                    disp.Dispose();
                }
            }
        }
    }
}
