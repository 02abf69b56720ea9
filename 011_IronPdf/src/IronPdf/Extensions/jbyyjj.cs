/*
 * Holds one base object and up to two optional tagged objects, and converts them to and from a
 * sequence. The sequence constructor reads the first element as the base object and sorts the
 * later tagged elements by tag number. ywsbst goes the other way: it emits the base object, then
 * each tagged object that is set, wrapped with its tag.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class jbyyjj : jbyygc
    {

        private jbyyji baseObject;

        private jbyygi firstTagged;

        private jbyygi secondTagged;

        public jbyyjj(jbyyji iob, jbyygi a, jbyygi b)
        {
            baseObject = iob;
            firstTagged = a;
            secondTagged = b;
        }

        public jbyyjj(jbyygl ioc)
        {
            System.Collections.IEnumerator enumerator = ioc.GetEnumerator();
            enumerator.MoveNext();
            // The first element is always read as the base object, before any tagged element is
            // examined.
            baseObject = new jbyyji((jbyygl)enumerator.Current);
            // A later element whose tag matches neither value is skipped, and if a tag repeats,
            // the last match overwrites the earlier one.
            while (enumerator.MoveNext())
            {
                jbyyio tagged = (jbyyio)enumerator.Current;
                if (tagged.wfeqyw == 0)
                {
                    firstTagged = (jbyygi)(object)tagged.xvv();
                }
                else if (tagged.wfeqyw == jbzaiw.upnwfu(5))
                {
                    secondTagged = (jbyygi)(object)tagged.xvv();
                }
            }
        }

        public IronPdf.Extensions.jbyyji xsppre
        {
            get
            {
                return baseObject;
            }
        }

        public IronPdf.Extensions.jbyygi FirstTagged
        {
            get
            {
                return firstTagged;
            }
        }

        public IronPdf.Extensions.jbyygi xspprf
        {
            get
            {
                return secondTagged;
            }
        }

        /// <summary>
        /// Output order is the base object, then the first tagged object, then the second, which
        /// matches the order the sequence constructor reads. A field that is null is left out
        /// rather than written as empty.
        /// </summary>
        public override jbyygh ywsbst()
        {
            jbyygc[] items = new jbyygc[jbzaiw.upnwfu(1)];
            items[jbzaiw.upnwfu(0)] = baseObject;
            jbyygd vector = new jbyygd(items);
            if (firstTagged != null)
            {
                jbyygc[] first = new jbyygc[jbzaiw.upnwfu(1)];
                first[jbzaiw.upnwfu(0)] = new jbyyio(jbzaiw.upnwfu(0), (jbyygc)firstTagged);
                vector.bakjak(first);
            }
            if (secondTagged != null)
            {
                jbyygc[] second = new jbyygc[jbzaiw.upnwfu(1)];
                // The second object gets the upnwfu(5) tag, the same value the constructor
                // compares against when filling secondTagged.
                second[jbzaiw.upnwfu(0)] = new jbyyio(jbzaiw.upnwfu(5), (jbyygc)secondTagged);
                vector.bakjak(second);
            }
            return new IronPdf.Extensions.jbyyig(vector);
        }
    }
}
