/*
 * Wraps another line drawer and shifts it vertically: xxcwvz passes its arguments through to
 * vohivs with y replaced by y plus vohivt, and does nothing when no inner drawer is set. It also
 * answers the wxeyyi queries, routing ysrklf back through the listener's vgfpzn with itself and
 * reporting one wxeyxv built from itself in xcqwei.
 */
namespace IronPdf.Extensions {
    internal class wxezlt : wxezlr, wxeyyi
    {
        private wxezlr drawer;
        private float offset;
        private readonly int typeId = wxfbbf.ohecwr(105);
        
        public wxezlt() { }

        public wxezlt(wxezlr innerDrawer, float offsetY)
        {
            vohivs = innerDrawer;
            vohivt = offsetY;
        }

        public virtual void xxcwvz(wxezgm canvas, float left, float bottom, float right, float top, float y)
        {
            if ((vohivs != null))
            {
                vohivs.xxcwvz(canvas, left, bottom, right, top, (y + vohivt));
            }
        }

        public bool yranyk()
        {
            return (wxfbbf.ohecwr(1) != 0);
        }

        public bool yranyl()
        {
            return (wxfbbf.ohecwr(0) != 0);
        }

        /// <summary>
        /// A wxeyxx thrown by the listener is caught and turned into the ohecwr(0) comparison
        /// result; any other exception propagates to the caller.
        /// </summary>
        public bool ysrklf(wxeyyj listener)
        {
            try
            {
                return listener.vgfpzn(this);
            }
            
            catch (wxeyxx)
            {
                return (wxfbbf.ohecwr(0) != 0);
            }
        }

        /// <summary>
        /// A new list is built on every read, so callers can change it without affecting this
        /// object.
        /// </summary>
        public System.Collections.ArrayList xcqwei
        {
            get
            {
                return new System.Collections.ArrayList() {new wxeyxv(this, (wxfbbf.ohecwr(1) != 0))};
            }
        }
        
        public virtual wxezlr vohivs
        {
            get
            {
                return drawer;
            }
            set
            {
                drawer = value;
            }
        }
        
        public virtual float vohivt
        {
            get
            {
                return offset;
            }
            set
            {
                offset = value;
            }
        }
        public int xcqwej
        {
            get
            {
                return typeId;
            }
        }
    }
}
