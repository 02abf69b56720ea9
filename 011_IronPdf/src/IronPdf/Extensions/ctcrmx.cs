/*
 * Reads a segment-based mapping from the ctcrms in nujckn, starting wherever its read position
 * stands when the constructor runs. First come seven header ushorts. Dividing nujckt by a constant
 * gives the segment count, which sizes four per-segment arrays. Taking the fixed header and
 * per-segment sizes away from nujckr leaves nujclb, the length of the trailing nujclc array. The
 * arrays are then filled in file order, and any failure is rethrown as InvalidOperationException
 * with ctcrde.gggaqh and the original as its inner exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ctcrmx : ctcrmu
    {
        public ctcrmw nujckp;
        public ushort nujckq;
        public ushort nujckr;
        public ushort nujcks;
        public ushort nujckt;
        public ushort nujcku;
        public ushort nujckv;
        public ushort nujckw;
        public ushort[] nujckx;
        public ushort[] nujcky;
        public short[] nujckz;
        public ushort[] nujcla;
        public int nujclb;
        public ushort[] nujclc;

        public ctcrmx(ctcrms font, ctcrmw encoding) : base(font, ctcrsw.rxbajm("", 60115))
        {
            nujckp = encoding;

            // Parsing runs during construction, so the font's read position must already sit on
            // the subtable; ctcrmy moves it there before building this.
            wdmqvb ( );
        }

        internal void wdmqvb( )
        {
            try
            {
                nujckq = nujckn.ywn ( );
                nujckr = nujckn.ywn ( );
                nujcks = nujckn.ywn ( );
                nujckt = nujckn.ywn ( );
                nujcku = nujckn.ywn ( );
                nujckv = nujckn.ywn ( );
                nujckw = nujckn.ywn ( );

                // Integer division drops any remainder, and a zero header value gives zero
                // segments and empty per-segment arrays.
                int segmentCount = nujckt / ctcrst.rxbajm(5);

                // Whatever part of nujckr remains after the header and segment arrays becomes
                // nujclb entries; if nujckr is too small, nujclb is negative, the array allocation
                // below throws and the catch wraps that exception.
                nujclb = (nujckr - (ctcrst.rxbajm(37) + ctcrst.rxbajm(7) * segmentCount)) / ctcrst.rxbajm(5);
                nujckx = new ushort[segmentCount];
                nujcky = new ushort[segmentCount];
                nujckz = new short[segmentCount];
                nujcla = new ushort[segmentCount];
                nujclc = new ushort[nujclb];

                for (var i = ctcrst.rxbajm(0); i < segmentCount; i += ctcrst.rxbajm(1))
                {
                    nujckx[i] = nujckn.ywn ( );
                }

                // One value between the first and second arrays is read and discarded so the
                // following arrays start at their proper place.
                nujckn.ywn ( );

                for (var i = ctcrst.rxbajm(0); i < segmentCount; i += ctcrst.rxbajm(1))
                {
                    nujcky[i] = nujckn.ywn ( );
                }

                for (var i = ctcrst.rxbajm(0); i < segmentCount; i += ctcrst.rxbajm(1))
                {
                    // This array alone is read with ywm into signed shorts; the others use ywn.
                    nujckz[i] = nujckn.ywm ( );
                }

                for (var i = ctcrst.rxbajm(0); i < segmentCount; i += ctcrst.rxbajm(1))
                {
                    nujcla[i] = nujckn.ywn ( );
                }

                for (var i = ctcrst.rxbajm(0); i < nujclb; i += ctcrst.rxbajm(1))
                {
                    nujclc[i] = nujckn.ywn ( );
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException (ctcrde.gggaqh, ex);
            }
        }
    }
}
