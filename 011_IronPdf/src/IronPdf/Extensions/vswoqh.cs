/*
 * Holds the settings and the ordered list of vswoqg sections for one group, and writes them to a
 * stream. snqbij copies the scalar settings and creates one section per entry of options.yfmyne.
 * It then runs atbtse and atbtsb on each section in list order. While the sections are being
 * built, they read the width factor and the share array back through snqbit and snqbiq.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class vswoqh : vswopr
    {
        public vswoqh(vswosj tospbw, vswoom options) : base(tospbw)
        {
            options.nitjme();
            snqbii(options);
        }

        public vswoqh(vswosj tospbw, vswoxn options) : base(tospbw)
        {
            snqbij(options);
        }

        private void snqbij(vswoxn options)
        {
            tosphd = new ArrayList();
            // tosphf and tosphc must be set before the sections are created, because each vswoqg
            // constructor reads them. tospha and tospgy are assigned only afterwards, so they hold
            // their defaults during construction.
            tosphf = options.yfmynq;
            tosphc = options.yfmymr;
            tospgx = (float) (options.yfmynj * vswqqf.ymnhmp(94));
            tospgz = (float) (options.yfmynj * vswqqf.ymnhmp(94));
            tospgw = options.yfmymz;
            int c = 0;
            foreach (vswoxl col in options.yfmyne)
            {
                tosphd.Add(new vswoqg(tospbw, this, col, c++));
            }

            // Running atbtse then atbtsb per section, in list order, means every write a section
            // receives from earlier sections lands before its own atbtsb removes entries and
            // shifts indexes.
            foreach (vswoqg hs in tosphd)
            {
                hs.atbtse();
                hs.atbtsb();
            }

            tospha = options.yfmymx;
            tospgy = options.yfmyna;
        }

        protected internal int snqbik()
        {
            return tospgw;
        }

        protected internal vswoqe snqbil()
        {
            return tospfu;
        }

        protected internal float snqbim()
        {
            return tospgx;
        }

        protected internal bool snqbin()
        {
            return tospgy;
        }

        protected internal float snqbio()
        {
            return tospgz;
        }

        protected internal int snqbip()
        {
            return tospha;
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the stored shares; each call allocates a new
        /// array.
        /// </summary>
        protected internal float[] snqbiq()
        {
            return (float[]) tosphc.Clone();
        }

        /// <summary>
        /// Returns the live list, so vswoqg.atbtse can edit the entry lists of the other sections.
        /// </summary>
        protected internal ArrayList snqbir()
        {
            return tosphd;
        }

        protected internal bool snqbis()
        {
            return tosphe;
        }

        protected internal float snqbit()
        {
            return tosphf;
        }


        public override void yakeie(Stream bfhr)
        {
            // The leading bytes are written only when tospbx is false, with vleurw(tosphb)
            // included only if tosphb is not -1. The section output and vswopz.tospcq follow in
            // every case.
            if (!tospbx)
            {
                bfhr.Write(vswoqk.puqsee, 0, vswoqk.puqsee.Length);
                if (tosphb != -1)
                {
                    bfhr.Write(vleurw(tosphb), 0, vleurw(tosphb).Length);
                }

                bfhr.Write(vswopy.tospcn, 0, vswopy.tospcn.Length);
            }

            foreach (vswoqg headerFooterSection in tosphd)
                headerFooterSection.yakeie(bfhr);
            bfhr.Write(vswopz.tospcq, 0, vswopz.tospcq.Length);
        }


        private int tospgw = 1;
        private vswoqe tospfu;
        private float tospgx = 0.0f;
        private bool tospgy;
        private float tospgz;
        private int tosphb = -1;
        private int tospha;
        private float[] tosphc;
        private ArrayList tosphd;
        private bool tosphe;
        /// <summary>
        /// Width factor used until snqbij assigns options.yfmynq.
        /// </summary>
        private float tosphf = vswqqf.ymnhmo(114);
    }
}
