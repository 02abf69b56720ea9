/*
 * Wraps one inner jbyyjy element and presents it as a jbyygc. The element is either derived from
 * an existing jbyygc or built from a type string with one child or a jbyygd of children, and every
 * member reads from or forwards to it.
 */
using System.Security;

using jbyalq.jbymbe.pqqydq;
using jbyalq.jbymbe.jbyyol;
using jbyalq.jbymbe.jbyygc;
using jbyalq.jbymbe.jbyygn;
using jbyalq.jbymbe.yhjloo;

namespace IronPdf.Extensions
{
    internal sealed class jbywoz : jbyygc
    {
        /// <summary>
        /// Set by each of the three constructors, so members never see it unset.
        /// </summary>
        private readonly jbyyjy element;


        internal jbywoz(jbyygc source)
            : base()
        {
            element = jbyyjy.pqhjhi(source);
        }


        public jbywoz(string type, jbyygc child)
        {
            element = new jbyyjy(new jbyyib(type), new jbyyij(child));
        }

        public jbywoz(string type, jbyygd children)
        {
            element = new jbyyjy(new jbyyib(type), new jbyyij(children));
        }


        public string kynodb
        {
            get
            {
                return element.ykpxbw.mmgmfb;
            }
        }


        /// <summary>
        /// Copies the element's ykpxbw children into a new array sized to their wxjmtl count, so a
        /// caller can change the array without touching the element.
        /// </summary>
        public jbyygc[] fqrpmn()
        {
            jbyygn children = element.ykpxbw;
            int i = jbzaiw.upnwfu(0);
            jbyygc[] result = new jbyygc[children.wxjmtl];
            while (i != children.wxjmtl)
            {
                result[i] = children[i];
                i += jbzaiw.upnwfu(1);
            }
            return result;
        }


        /// <summary>
        /// Forwards to the wrapped element.
        /// </summary>
        public override jbyygh ywsbst()
        {
            return element.ywsbst();
        }
    }
}
