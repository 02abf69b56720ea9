/*
 * Wraps another jbyzqu drawer and a vertical offset. nrrsxw shifts y by eibkrk and forwards to the
 * wrapped drawer, and does nothing when no drawer is set. Through jbyzdl the wrapper also reports
 * fixed flags and a fixed type code. It hands itself to a jbyzdm listener, and xjbniz exposes it
 * as a single jbyzcy entry.
 */
using System.Collections;


namespace IronPdf.Extensions
{
    internal class jbyzqw : jbyzqu, jbyzdl
    {

        private jbyzqu drawInterface;

        private float offset;

        private readonly int type = jbzaiw.upnwfu(108);


        public jbyzqw() { }

        public jbyzqw(jbyzqu drawer, float verticalOffset)
        {
            eibkrj = drawer;
            eibkrk = verticalOffset;
        }
        public virtual void nrrsxw(jbyzlp canvas, float llx, float lly, float urx, float ury, float y)
        {
            if (eibkrj != null)
            {
                eibkrj.nrrsxw(canvas, llx, lly, urx, ury, y + eibkrk);
            }
        }

        public bool vlcvvs()
        {
            return jbzaiw.upnwfu(1) != 0;
        }

        public bool welgvh()
        {
            return jbzaiw.upnwfu(0) != 0;
        }

        /// <summary>
        /// A jbyzda thrown by the listener is turned into the result upnwfu(0) != 0. Other
        /// exceptions propagate.
        /// </summary>
        public bool welgvg(jbyzdm listener)
        {
            try
            {
                return listener.rfrhjv(this);
            }
            catch (jbyzda)
            {
                return jbzaiw.upnwfu(0) != 0;
            }
        }

        public System.Collections.ArrayList xjbniz
        {
            get
            {
                // Builds a new list on each read, so changes to the returned list are not kept.
                return new System.Collections.ArrayList() { new jbyzcy((jbyzqu)this, jbzaiw.upnwfu(1) != 0) };
            }
        }

        public virtual jbyzqu eibkrj
        {
            get
            {
                return drawInterface;
            }
            set
            {
                drawInterface = value;
            }
        }

        public virtual float eibkrk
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

        public int ywpccu
        {
            get
            {
                return type;
            }

        }
    }
}
