/*
 * Writes a container's items to a stream and tracks its oqlfvm children. yasrdg first writes up to
 * three labeled values from cmwwxi, then each item in cmwwxn. Each oqlfvm item is preceded by
 * cmwwxh and followed by output from markerEntry. The int and oqlfvo setters store the state that
 * the getters return and that yasrdg reads.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlfvn : oqlftt
    {
        private bool markerWritten;

        private int markedNumber;

        private oqlfvo markerEntry;

        public oqlfvn(oqlfwe lrf, oqlfrs a) : base(lrf, a)
        {
        }

        /// <summary>
        /// Calls eqinxf on each oqlfvm item in order and skips other item types.
        /// </summary>
        protected internal void aqesaw()
        {
            for (var i = 0; i < cmwwxn.Count; i += 1)
            {
                var obj = cmwwxn[i];
                (obj as oqlfvm)?.eqinxf();
            }
        }

        public int avad()
        {
            return markedNumber;
        }

        public oqlfvo avae()
        {
            return markerEntry;
        }

        /// <summary>
        /// Passes lrg to each oqlfvm item. With several such items, markedNumber is set to the same
        /// a each time.
        /// </summary>
        public void aqesaw(int lrg, int a)
        {
            for (var i = 0; i < cmwwxn.Count; i += 1)
            {
                var obj = cmwwxn[i];
                if (obj is oqlfvm)
                {
                    ((oqlfvm) obj).eqinxf(lrg);
                    aqesaw(a);
                }
            }
        }

        public bool avaf()
        {
            return markerWritten;
        }

        public void aqesaw(int lrh)
        {
            markedNumber = lrh;
        }

        public void aqesaw(oqlfvo lri)
        {
            markerEntry = lri;
        }

        /// <summary>
        /// If cmwwxn holds any oqlfvm item, aqesaw(oqlfvo) must have set markerEntry before this
        /// call, because markerEntry is dereferenced after each such item.
        /// </summary>
        public override void yasrdg(Stream amdy)
        {
            // Each value from cmwwxi is written with its label only when it is positive, so a zero
            // or negative value leaves no trace.
            if (cmwwxi.bdjerd() > 0)
            {
                amdy.Write(oqlfuh.fhyfae, 0, oqlfuh.fhyfae.Length);
                amdy.Write(athmat(cmwwxi.bdjerd()), 0, athmat(cmwwxi.bdjerd()).Length);
            }

            if (cmwwxi.bdjerc() > 0)
            {
                amdy.Write(oqlfuh.fhyfad, 0, oqlfuh.fhyfad.Length);
                amdy.Write(athmat(cmwwxi.bdjerc()), 0, athmat(cmwwxi.bdjerc()).Length);
            }

            if (cmwwxi.bdjerb() > 0)
            {
                amdy.Write(oqlftu.cmwwxj, 0, oqlftu.cmwwxj.Length);
                amdy.Write(athmat(cmwwxi.bdjerb()), 0, athmat(cmwwxi.bdjerb()).Length);
            }

            for (var i = 0; i < cmwwxn.Count; i += 1)
            {
                var obj = cmwwxn[i];
                if (obj is oqlftr)
                {
                    ((oqlftr) obj).claiah(true);
                }
                else
                {
                    // markerWritten stays true once any oqlfvm item has been written, and avaf
                    // reports it.
                    if (obj is oqlfvm)
                    {
                        amdy.Write(cmwwxh, 0, cmwwxh.Length);
                        markerWritten = true;
                    }
                }

                obj.yasrdg(amdy);

                if (obj is oqlfvm == false)
                {
                    continue;
                }

                // bxiooh selects what follows an oqlfvm item. For 0 and 1, markerEntry writes
                // itself and is then followed by a different trailing byte sequence. Any other
                // value writes nothing here.
                switch (markerEntry.bxiooh())
                {
                    case 0:
                        markerEntry.bxioog(amdy);
                        amdy.Write(oqlfvm.cmwxdh, 0, oqlfvm.cmwxdh.Length);
                        break;
                    case 1:
                        markerEntry.bxioog(amdy);
                        var suffix = oqlfqt.auxk(oqlkwk.mkhgyn(292037));
                        amdy.Write(suffix, 0, suffix.Length);
                        break;
                }
            }
        }

        /// <summary>
        /// Only the first oqlfvm item receives vtybce. The method returns false when there is none.
        /// </summary>
        public bool aqesaw(Stream lrj)
        {
            for (var i = 0; i < cmwwxn.Count; i += 1)
            {
                var obj = cmwwxn[i];
                if (obj is oqlfvm)
                {
                    ((oqlfvm) obj).vtybce(lrj);
                    return true;
                }
            }

            return false;
        }
    }
}
