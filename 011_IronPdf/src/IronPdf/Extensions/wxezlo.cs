/*
 * Combines several cell handlers into one: ygxbsy appends a handler to an ArrayList, and ygxbsz
 * passes the same cell, position and canvas array to each stored handler in the order added. A
 * handler that throws stops the rest, and duplicates run twice.
 */
namespace IronPdf.Extensions {
    internal sealed class wxezlo : wxezfr
    {
        protected System.Collections.ArrayList events = new System.Collections.ArrayList();
        
        public void ygxbsy(wxezfr handler)
        {
            events.Add((object)handler);
        }
        
        public void ygxbsz(wxezij cell, wxeyze position, wxezgm[] canvases)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfr cs = (wxezfr)enumerator.Current;
                    cs.ygxbsz(cell, position, canvases);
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
