/*
 * Writes a container whose child items are held in the inherited tospct list, and gives vsworr
 * entries special handling. yakeie writes optional headed values taken from the tospco counters.
 * It then writes each item, and after each vsworr item it adds output chosen by the target's
 * nrgokl mode. The number and target fields are set from outside, through fqvaqh, fqvaqf and
 * fqvaqi, before writing. fqvaqg later reports the flag that yakeie sets when it writes a vsworr
 * entry.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vswors : vswopy
    {
        /// <summary>
        /// Assigned only inside yakeie when a vsworr item is reached and never reset, so it keeps
        /// its last value across later calls.
        /// </summary>
        private bool referenceWritten;

        private int number;

        /// <summary>
        /// Must be assigned through fqvaqi before yakeie meets any vsworr item, because yakeie
        /// dereferences it for each such item.
        /// </summary>
        private vswort target;

        public vswors(vswosj owner, vswonx source)
            : base(owner, source)
        {
        }

        /// <summary>
        /// Calls qirpoj on every vsworr item in the list and skips items of other types.
        /// </summary>
        protected internal void fqvaqc()
        {
            for (int i = vswqqf.ymnhmm(0); i < tospct.Count; i += vswqqf.ymnhmm(1))
            {
                vswopo item = (vswopo)tospct[i];

                vsworr reference = item as vsworr;
                if (reference != null)
                {
                    reference.qirpoj();
                }
            }
        }

        public int fqvaqd()
        {
            return number;
        }

        public vswort fqvaqe()
        {
            return target;
        }

        /// <summary>
        /// Passes referenceValue to each vsworr item and stores newNumber once per such item. With
        /// no vsworr items, the stored number stays as it was.
        /// </summary>
        public void fqvaqf(int referenceValue, int newNumber)
        {
            for (int i = vswqqf.ymnhmm(0); i < tospct.Count; i += vswqqf.ymnhmm(1))
            {
                vswopo item = (vswopo)tospct[i];

                vsworr reference = item as vsworr;
                if (reference != null)
                {
                    reference.qirpos(referenceValue);

                    fqvaqh(newNumber);
                }
            }
        }

        public bool fqvaqg()
        {
            return referenceWritten;
        }

        public void fqvaqh(int value)
        {
            number = value;
        }

        public void fqvaqi(vswort value)
        {
            target = value;
        }

        public override void yakeie(Stream stream)
        {
            byte[] array;

            // Each of the three tospco counters is written, after its own marker bytes, only when
            // it exceeds the vswqqf.ymnhmm(0) result. Otherwise both the marker and the value are
            // left out.
            if (tospco.uwxkqh() > vswqqf.ymnhmm(0))
            {
                stream.Write(vswoqm.puqsfi, vswqqf.ymnhmm(0), vswoqm.puqsfi.Length);

                array = vleurw(tospco.uwxkqh());
                stream.Write(array, vswqqf.ymnhmm(0), array.Length);
            }

            if (tospco.uwxkqg() > vswqqf.ymnhmm(0))
            {
                stream.Write(vswoqm.puqsfh, vswqqf.ymnhmm(0), vswoqm.puqsfh.Length);

                array = vleurw(tospco.uwxkqg());
                stream.Write(array, vswqqf.ymnhmm(0), array.Length);
            }

            if (tospco.uwxkqf() > vswqqf.ymnhmm(0))
            {
                stream.Write(vswopz.tospcp, vswqqf.ymnhmm(0), vswopz.tospcp.Length);

                array = vleurw(tospco.uwxkqf());
                stream.Write(array, vswqqf.ymnhmm(0), array.Length);
            }

            for (int index = vswqqf.ymnhmm(0); index < tospct.Count; index += vswqqf.ymnhmm(1))
            {
                vswopo item = (vswopo)tospct[index];

                // vsworr items get the tospcn prefix before item.yakeie runs, so the prefix always
                // comes before the item's own bytes.
                if (item is vswopw)
                {
                    ((vswopw)item).qyykvz(vswqqf.ymnhmm(1) != 0);
                }
                else if (item is vsworr)
                {
                    stream.Write(vswopy.tospcn, vswqqf.ymnhmm(0), vswopy.tospcn.Length);

                    referenceWritten = (vswqqf.ymnhmm(1) != 0);
                }

                item.yakeie(stream);

                if (!(item is vsworr))
                {
                    continue;
                }

                // Mode 0 adds the target's output and then vsworr.tospin. Mode 1 adds the target's
                // output and then the encoded string. Any other mode adds nothing after the item.
                switch (target.nrgokl())
                {
                    case 0:
                        target.nrgols(stream);

                        stream.Write(vsworr.tospin, vswqqf.ymnhmm(0), vsworr.tospin.Length);
                        break;
                    case 1:
                        target.nrgols(stream);

                        array = vswomy.kcgeka(vswqqi.ymnhmw("\uE78C", 59180));
                        stream.Write(array, vswqqf.ymnhmm(0), array.Length);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes only the first vsworr item through uwxkqw and then returns at once. The ymnhmm(0)
        /// test is returned only when the list holds no vsworr item.
        /// </summary>
        public bool fqvaqj(Stream stream)
        {
            for (int i = vswqqf.ymnhmm(0); i < tospct.Count; i += vswqqf.ymnhmm(1))
            {
                vswopo item = (vswopo)tospct[i];

                vsworr reference = item as vsworr;
                if (reference != null)
                {
                    reference.uwxkqw(stream);

                    return vswqqf.ymnhmm(1) != 0;
                }
            }

            return vswqqf.ymnhmm(0) != 0;
        }
    }
}
