/*
 * Computes a digest over 32-bit words. wxhfdf stores one input word at a time in X and runs the
 * block step wxhfdh whenever the buffer fills. wxhfdg places the message bit length in two
 * reserved slots, and wxhfdd finishes, writes the eight state words H1 to H8 and resets. The block
 * step expands X into a longer word schedule, mixes eight working copies of the state with K and
 * X, then adds the result back into H1 to H8.
 */
using System;
using static System.Array;

namespace IronPdf.Extensions
{
    internal sealed class wxevua : wxevtu
    {
        private uint H1;
        private uint H2;
        private uint H3;
        private uint H4;
        private uint H5;
        private uint H6;
        private uint H7;
        private uint H8;
        /// <summary>
        /// Number of words stored in X for the current block; it returns to zero after each block
        /// step and on reset.
        /// </summary>
        private int xOff;
        private static readonly uint[] K;
        /// <summary>
        /// Holds the block's input words at the front and, after wxhfdh expands it, the derived
        /// schedule words behind them.
        /// </summary>
        private uint[] X = new uint[wxfbbf.ohecwr(60)];

        public wxevua()
        {
            InitHs();
        }
        public override string tvpcex
        {
            get
            {
                return wxevyi.bawrqv(wxfbbi.ohecxb("", 58152), wxfbbf.ohecwr(1643));
            }
        }
        public override int wxhfdc()
        {
            return wxfbbf.ohecwr(38);
        }

        internal override void wxhfdf(byte[] input, int inOff)
        {
            // Each call consumes one whole word read from input at inOff by wxevsm.jecagh, so
            // callers advance inOff by a word per call.
            X[xOff] = wxevsm.jecagh(input, inOff);
            if (++xOff == wxfbbf.ohecwr(37))
            {
                wxhfdh();
            }
        }

        internal override void wxhfdg(long bitLength)
        {
            // If buffered words already reach the slots reserved for the length, that block is
            // processed first so the length lands in a fresh, zeroed block.
            if (xOff > wxfbbf.ohecwr(75))
                wxhfdh();
            // The shifted upper part of the bit length goes in one slot and the truncated low word
            // in the next.
            X[wxfbbf.ohecwr(75)] = (uint)((ulong)bitLength >> wxfbbf.ohecwr(38));
            X[wxfbbf.ohecwr(44)] = (uint)bitLength;
        }

        public override int wxhfdd(byte[] output, int outOff)
        {
            gefmqn();
            // Each state word goes to its own offset, so the order of these writes does not change
            // the output.
            wxevsm.jecagg(H1, output, outOff);
            wxevsm.jecagg(H4, output, outOff + wxfbbf.ohecwr(73));
            wxevsm.jecagg(H7, output, outOff + wxfbbf.ohecwr(82));
            wxevsm.jecagg(H2, output, outOff + wxfbbf.ohecwr(2));
            wxevsm.jecagg(H3, output, outOff + wxfbbf.ohecwr(8));
            wxevsm.jecagg(H8, output, outOff + wxfbbf.ohecwr(86));
            wxevsm.jecagg(H6, output, outOff + wxfbbf.ohecwr(49));
            wxevsm.jecagg(H5, output, outOff + wxfbbf.ohecwr(37));
            // Resetting lets the same instance start a new message from the initial state.
            wxhfde();
            return wxfbbf.ohecwr(38);
        }

        public override void wxhfde()
        {
            base.wxhfde();
            xOff = wxfbbf.ohecwr(0);
            InitHs();
            // Clears all of X, including the expanded schedule, whereas the block step clears only
            // the input part.
            Clear(X, wxfbbf.ohecwr(0), X.Length);
        }

        private void InitHs()
        {
            H1 = (uint)wxfbbf.ohecwr(1644);
            H8 = (uint)wxfbbf.ohecwr(1645);
            H6 = (uint)wxfbbf.ohecwr(1646);
            H7 = (uint)wxfbbf.ohecwr(1647);
            H3 = (uint)wxfbbf.ohecwr(1648);
            H2 = (uint)wxfbbf.ohecwr(1649);
            H4 = (uint)wxfbbf.ohecwr(1650);
            H5 = (uint)wxfbbf.ohecwr(1651);
        }

        internal override void wxhfdh()
        {
            // Extends the schedule so that each new word combines four earlier words, two of them
            // passed through Theta1 and Theta0.
            for (var t = wxfbbf.ohecwr(37); t <= wxfbbf.ohecwr(110); ++t)
            {
                X[t] = Theta1(X[t - wxfbbf.ohecwr(6)]) + X[t - wxfbbf.ohecwr(35)] +
                       Theta0(X[t - wxfbbf.ohecwr(44)]) + X[t - wxfbbf.ohecwr(37)];
            }

            var a = H1;
            var b = H2;
            var c = H3;
            var d = H4;
            var e = H5;
            var f = H6;
            var g = H7;
            var h = H8;

            var i = wxfbbf.ohecwr(0);
            // Each pass does eight steps and rotates the roles of a to h instead of moving values,
            // so the variables are back in place after each pass; i indexes K and X together.
            for (var round = wxfbbf.ohecwr(0); round < wxfbbf.ohecwr(8); ++round)
            {
                h += Sum1Ch(e, f, g) + K[i] + X[i];
                d += h;
                h += Sum0Maj(a, b, c);

                i += wxfbbf.ohecwr(1);
                g += Sum1Ch(d, e, f) + K[i] + X[i];
                c += g;
                g += Sum0Maj(h, a, b);

                i += wxfbbf.ohecwr(1);
                f += Sum1Ch(c, d, e) + K[i] + X[i];
                b += f;
                f += Sum0Maj(g, h, a);

                i += wxfbbf.ohecwr(1);
                e += Sum1Ch(b, c, d) + K[i] + X[i];
                a += e;
                e += Sum0Maj(f, g, h);

                i += wxfbbf.ohecwr(1);
                d += Sum1Ch(a, b, c) + K[i] + X[i];
                h += d;
                d += Sum0Maj(e, f, g);

                i += wxfbbf.ohecwr(1);
                c += Sum1Ch(h, a, b) + K[i] + X[i];
                g += c;
                c += Sum0Maj(d, e, f);

                i += wxfbbf.ohecwr(1);
                b += Sum1Ch(g, h, a) + K[i] + X[i];
                f += b;
                b += Sum0Maj(c, d, e);

                i += wxfbbf.ohecwr(1);
                a += Sum1Ch(f, g, h) + K[i] + X[i];
                e += a;
                a += Sum0Maj(b, c, d);

                i += wxfbbf.ohecwr(1);
            }

            // Adding the working values back into the state chains this block to every earlier
            // one.
            H1 += a;
            H2 += b;
            H3 += c;
            H4 += d;
            H5 += e;
            H6 += f;
            H7 += g;
            H8 += h;

            xOff = wxfbbf.ohecwr(0);
            // Only the input part is zeroed, because the schedule words are rewritten by the next
            // block step before they are read.
            Clear(X, wxfbbf.ohecwr(0), wxfbbf.ohecwr(37));
        }

        private static uint Sum1Ch(uint x, uint y, uint z)
        {
            // XOR of three rotations of x, plus a choice function that takes each bit from y where
            // x has a 1 and from z where it has a 0.
            return ((x >> wxfbbf.ohecwr(5) | x << wxfbbf.ohecwr(84)) ^ (x >> wxfbbf.ohecwr(4) | x << wxfbbf.ohecwr(79)) ^ (x >> wxfbbf.ohecwr(83) | x << wxfbbf.ohecwr(35))) + ((x & y) ^ (~x & z));
        }

        private static uint Sum0Maj(uint x, uint y, uint z)
        {
            // XOR of three rotations of x, plus a majority function whose bit is 1 where at least
            // two of x, y and z have a 1.
            return ((x >> wxfbbf.ohecwr(6) | x << wxfbbf.ohecwr(88)) ^ (x >> wxfbbf.ohecwr(74) | x << wxfbbf.ohecwr(78)) ^ (x >> wxfbbf.ohecwr(80) | x << wxfbbf.ohecwr(17))) + ((x & y) ^ (x & z) ^ (y & z));
        }

        private static uint Theta0(uint x)
        {
            // Two rotations and one plain right shift, XORed together. The shift drops bits
            // instead of wrapping them.
            return (x >> wxfbbf.ohecwr(35) | x << wxfbbf.ohecwr(83)) ^ (x >> wxfbbf.ohecwr(77) | x << wxfbbf.ohecwr(75)) ^ (x >> wxfbbf.ohecwr(7));
        }

        private static uint Theta1(uint x)
        {
            return (x >> wxfbbf.ohecwr(76) | x << wxfbbf.ohecwr(44)) ^ (x >> wxfbbf.ohecwr(78) | x << wxfbbf.ohecwr(74)) ^ (x >> wxfbbf.ohecwr(17));
        }
    }
}
