/*
 * Fans one set of callbacks out to many receivers: handlers registered through jbmoak are kept in
 * a list, and each callback method walks that list in registration order, forwarding its arguments
 * unchanged to the same method on every handler. Because the class implements wxezfq itself, an
 * instance can stand wherever a single handler is expected, and can even be registered inside
 * another instance to nest groups. Every callback method follows the same enumerate, forward and
 * dispose pattern, and none of them returns a value or alters its arguments.
 */
namespace IronPdf.Extensions {
    internal sealed class wxezln : wxezfq
    {
        /// <summary>
        /// Handlers are stored as untyped objects; since the class is sealed, jbmoak is the only
        /// code that adds to this list, so every element is a wxezfq or null and the casts in the
        /// loops cannot fail on type.
        /// </summary>
        protected System.Collections.ArrayList events = new System.Collections.ArrayList();

        /// <summary>
        /// Appends with no checks: registering the same handler twice makes it receive every
        /// callback twice, and a null handler is stored and raises a NullReferenceException at the
        /// next callback, after the handlers ahead of it have already run.
        /// </summary>
        public void jbmoak(wxezfq handler)
        {
            events.Add((object)handler);
        }

        /// <summary>
        /// Calls each handler in turn; if one throws, the handlers after it are skipped and the
        /// exception leaves this method once the finally block has run.
        /// </summary>
        public void wspevp(wxezjo writer, wxeyxw document, float position, wxeyzc title)
        {
            // A fresh enumerator is taken on each call, so a handler that registers another
            // handler on this instance while the loop runs makes the ArrayList enumerator throw
            // InvalidOperationException at its next step.
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevp(writer, document, position, title);
                }
            }
            finally
            {
                // Repeats the cleanup a foreach loop performs: the enumerator is disposed only
                // when it implements IDisposable, and this runs whether the loop ends normally or
                // through an exception.
                System.IDisposable disp = enumerator as System.IDisposable;
                
                if (disp != null)
                {
                    disp.Dispose();
                }
            }
        }

        /// <summary>
        /// Same fan-out as wspevp with only the position value; every handler receives the
        /// identical float, so no handler can change the position the next one sees.
        /// </summary>
        public void wspevq(wxezjo writer, wxeyxw document, float position)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevq(writer, document, position);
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

        /// <summary>
        /// Only the writer and document are passed on; since handlers run in the order they were
        /// added, one that relies on work done by another has to be registered after it.
        /// </summary>
        public void wspevr(wxezjo writer, wxeyxw document)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevr(writer, document);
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

        public void wspevs(wxezjo writer, wxeyxw document)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevs(writer, document);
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

        /// <summary>
        /// The area object and the text string go to every handler as the same references, so any
        /// change one handler makes to the shared area instance is seen by the handlers after it.
        /// </summary>
        public void xdpess(wxezjo writer, wxeyxw document, wxeyze area, string text)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.xdpess(writer, document, area, text);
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

        public void wspevu(wxezjo writer, wxeyxw document)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevu(writer, document);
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

        public void wspevv(wxezjo writer, wxeyxw document, float position)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevv(writer, document, position);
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

        public void wspevw(wxezjo writer, wxeyxw document, float position)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevw(writer, document, position);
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

        /// <summary>
        /// Forwards the depth integer along with position and title; with an empty list this, like
        /// every callback here, returns without doing anything.
        /// </summary>
        public void wspevx(wxezjo writer, wxeyxw document, float position, int depth, wxeyzc title)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevx(writer, document, position, depth, title);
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

        public void wspevy(wxezjo writer, wxeyxw document, float position)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevy(writer, document, position);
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

        public void wspevz(wxezjo writer, wxeyxw document)
        {
            System.Collections.IEnumerator enumerator = events.GetEnumerator();
            
            try
            {
                while (enumerator.MoveNext())
                {
                    wxezfq cs = (wxezfq)enumerator.Current;
                    cs.wspevz(writer, document);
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
