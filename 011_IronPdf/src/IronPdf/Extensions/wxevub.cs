/*
 * Computes a digest over 64-bit state words inherited from wxevtv. wxhfde sets all eight state
 * words to this class's own starting values, and wxhfdd writes only six of them to the output
 * before resetting.
 */
using System;
using static System.Array;

namespace IronPdf.Extensions
{
    internal sealed class wxevub : wxevtv
    {
        public wxevub()
        {
        }
        public override string tvpcex
        {
            get
            {
                return wxevyi.bawrqv(wxfbbi.ohecxb("", 61023), wxfbbf.ohecwr(1652));
            }
        }

        public override int wxhfdc()
        {
            return wxfbbf.ohecwr(98);
        }

        public override int wxhfdd(byte[] output, int outOff)
        {
            lobwtm();
            // eltbfp and eltbfq are not written, so the output covers six state words at their own
            // offsets.
            wxevsm.jecagj(eltbfn, output, outOff + wxfbbf.ohecwr(38));
            wxevsm.jecagj(eltbfl, output, outOff + wxfbbf.ohecwr(37));
            wxevsm.jecagj(eltbfm, output, outOff + wxfbbf.ohecwr(82));
            wxevsm.jecagj(eltbfj, output, outOff);
            wxevsm.jecagj(eltbfo, output, outOff + wxfbbf.ohecwr(94));
            wxevsm.jecagj(eltbfk, output, outOff + wxfbbf.ohecwr(8));
            wxhfde();
            return wxfbbf.ohecwr(98);
        }

        public override void wxhfde()
        {
            base.wxhfde();
            // base.wxhfde runs first, and these assignments then replace whatever starting state
            // the base reset leaves.
            eltbfn = (ulong)wxfbbf.ohecws(9);
            eltbfo = (ulong)wxfbbf.ohecws(8);
            eltbfq = (ulong)wxfbbf.ohecws(7);
            eltbfk = (ulong)wxfbbf.ohecws(12);
            eltbfl = (ulong)wxfbbf.ohecws(11);
            eltbfp = (ulong)wxfbbf.ohecws(13);
            eltbfj = (ulong)wxfbbf.ohecws(14);
            eltbfm = (ulong)wxfbbf.ohecws(10);
        }
    }
}
