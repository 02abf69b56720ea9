/*
 * Holds an annotation's line width, color and a popup-written flag, and writes the annotation and
 * its children to a stream. yladgd first writes up to three labelled values from jnqdwb, then
 * walks the children in jnqdwg, writing each one in order. An xmuxru child gets a prefix before
 * its bytes, sets hasPopup, and may be followed by color output. The other public methods forward
 * calls or values to the xmuxru children. hasPopup is assigned only inside yladgd, so yladfz
 * reflects the most recent write call.
 */
#pragma warning disable 1591
namespace IronPdf.Extensions
{
    internal sealed class xmuxrv : xmuxqb
    {
        /// <summary>
        /// whether a popup child has been written
        /// </summary>
        private bool hasPopup;



        /// <summary>
        /// this defines the thickness of this annotation
        /// </summary>
        private int lineWidth;



        /// <summary>
        /// this defines the color of this annotation
        /// </summary>
        private xmuxrw color;


        /// <summary>
        /// Initializes new instance of xmuxrv class
        /// </summary>
        public xmuxrv(xmuxsm owner, xmuxoa source)
            : base(owner, source)
        {
        }

        /// <summary>
        /// Calls stojue on every xmuxru child and skips all other children.
        /// </summary>
        protected internal void yladfv()
        {
            for (int index = xmuzqi.dmgoao(0); index < jnqdwg.Count; index += xmuzqi.dmgoao(1))
            {
                object child = (xmuxpr)jnqdwg[index];
                if (child is xmuxru)
                {
                    ((xmuxru)child).stojue();
                    continue;
                }
            }
        }

        /// <summary>
        /// Gets value of xmuxrv.thickness
        /// </summary>
        public int yladfw()
        {
            return lineWidth;
        }
        
        /// <summary>
        /// Gets value of xmuxrv.color
        /// </summary>
        public xmuxrw yladfx()
        {
            return color;
        }
        

        /// <summary>
        /// Passes a value to each popup child and sets xmuxrv.thickness
        /// </summary>
        public void yladfy(int popupValue , int lineWidthValue)
        {
            // Each xmuxru child receives popupValue, and lineWidth is set once per such child.
            // With no xmuxru children, lineWidth keeps its previous value and lineWidthValue is
            // ignored.
            for (int index = xmuzqi.dmgoao(0); index < jnqdwg.Count; index += xmuzqi.dmgoao(1))
            {
                object child = (xmuxpr)jnqdwg[index];
                if (child is xmuxru)
                {
                    ((xmuxru)child).stojun(popupValue);
                    yladga(lineWidthValue);
                    continue;
                }
            }
        }
        
        /// <summary>
        /// Gets whether a popup child has been written
        /// </summary>
        public bool yladfz()
        {
            return hasPopup;
        }

        /// <summary>
        /// Sets new values of xmuxrv.thickness
        /// </summary>
        public void yladga(int value)
        {
            lineWidth = value;
        }
        
        /// <summary>
        /// Sets new value of xmuxrv.color
        /// </summary>
        public void yladgb(xmuxrw value)
        {
            color = value;
        }

        /// <summary>
        /// Writes xmuxrv object to stream
        /// </summary>
        public override void yladgd(System.IO.Stream stream)
        {
            // Each of the three jnqdwb values is written only when it is greater than
            // xmuzqi.dmgoao(0). It is written as a fixed label followed by the bytes from cqkgbn.
            if (jnqdwb.gxafbp() > xmuzqi.dmgoao(0))
            {
                stream.Write(xmuxqp.lbkucu, xmuzqi.dmgoao(0), xmuxqp.lbkucu.Length);
                // cqkgbn is called twice here, once for the bytes and once for the length, so both
                // calls must yield arrays of the same size.
                stream.Write(cqkgbn(jnqdwb.gxafbp()), xmuzqi.dmgoao(0), cqkgbn(jnqdwb.gxafbp()).Length);
            }
            if (jnqdwb.gxafbo() > xmuzqi.dmgoao(0))
            {
                stream.Write(xmuxqp.lbkuct, xmuzqi.dmgoao(0), xmuxqp.lbkuct.Length);
                stream.Write(cqkgbn(jnqdwb.gxafbo()), xmuzqi.dmgoao(0), cqkgbn(jnqdwb.gxafbo()).Length);
            }
            if (jnqdwb.gxafbn() > xmuzqi.dmgoao(0))
            {
                stream.Write(xmuxqc.jnqdwc, xmuzqi.dmgoao(0), xmuxqc.jnqdwc.Length);
                stream.Write(cqkgbn(jnqdwb.gxafbn()), xmuzqi.dmgoao(0), cqkgbn(jnqdwb.gxafbn()).Length);
            }
            for (int index = xmuzqi.dmgoao(0); index < jnqdwg.Count; index += xmuzqi.dmgoao(1))
            {
                object child = (xmuxpr)jnqdwg[index];
                // xmuxpz children have toevwo called before they write themselves.
                if (child is xmuxpz)
                {
                    ((xmuxpz)child).toevwo(xmuzqi.dmgoao(1) != 0);
                }
                else if (child is xmuxru)
                {
                    // The jnqdwa prefix must precede the popup child's own bytes.
                    stream.Write(xmuxqb.jnqdwa, xmuzqi.dmgoao(0), xmuxqb.jnqdwa.Length);
                    hasPopup = xmuzqi.dmgoao(1) != 0;
                }
                ((xmuxpr)child).yladgd(stream);
                // Color output follows only xmuxru children, and only when a color has been set
                // through yladgb.
                if (!(child is xmuxru) || color == null)
                {
                    continue;
                }
                // The value from oqjhpk picks the suffix written after the color. For any value
                // other than 0 or 1, neither the color nor a suffix is written.
                switch (color.oqjhpk())
                {
                    case 0:
                        color.oqjhqr(stream);
                        stream.Write(xmuxru.jnqeca, xmuzqi.dmgoao(0), xmuxru.jnqeca.Length);
                        break;
                    case 1:
                        color.oqjhqr(stream);
                        // The suffix bytes are built on each pass through this case.
                        byte[] suffix = xmuxnb.aygais(xmuzql.dmgoay("\uE6DF", 59116));
                        stream.Write(suffix, xmuzqi.dmgoao(0), suffix.Length);
                        break;
                }
            }
        }

        /// <summary>
        /// Only the first xmuxru child writes through veytkz, and the method then returns at once.
        /// Later xmuxru children are never reached. When there are no such children, the
        /// xmuxzqi.dmgoao(0) comparison is returned instead.
        /// </summary>
        public bool yladgc(System.IO.Stream stream)
        {
            for (int index = xmuzqi.dmgoao(0); index < jnqdwg.Count; index += xmuzqi.dmgoao(1))
            {
                xmuxpr child = (xmuxpr)jnqdwg[index];
                if (!(child is xmuxru))
                {
                    continue;
                }
                ((xmuxru)child).veytkz(stream);
                return xmuzqi.dmgoao(1) != 0;
            }
            return xmuzqi.dmgoao(0) != 0;
        }
    }
}
#pragma warning restore 1591
