using System;
using System.Collections;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Passes a cell layout event on to every handler that was added, in the order
    /// they were added.
    /// </summary>
    sealed class seyugf : seyuai
    {
        /// <summary>
        /// Calls every added handler with the same arguments, in the order the handlers
        /// were added.
        /// </summary>
        public void uwbtrk(seyuda bezh, seyttv bezi, seyubd[] bezj)
        {
            // ArrayList is not synchronized. Adding a handler while this loop runs invalidates the
            // enumerator and throws InvalidOperationException.
            foreach (seyuai handler in handlers)
            {
                // An exception from one handler stops the loop, and the later handlers are not
                // called.
                handler.uwbtrk(bezh, bezi, bezj);
            }
        }
        /// <summary>
        /// Stores the handlers the event is passed on to.
        /// </summary>
        private System.Collections.ArrayList handlers = new System.Collections.ArrayList();
        /// <summary>
        /// Adds a handler to the end of the list. Handlers added earlier are called
        /// before handlers added later.
        /// </summary>
        /// <param name="algz">The handler to add.</param>
        public void uatyly(seyuai algz)
        {
            handlers.Add(algz);
        }
    }

    /// <summary>
    /// Passes a table layout event on to every handler that was added, in the order
    /// they were added.
    /// </summary>
    sealed class seyugg : seyuaj
    {
        /// <summary>
        /// Stores the handlers the event is passed on to.
        /// </summary>
        private System.Collections.ArrayList handlers = new System.Collections.ArrayList();
        /// <summary>
        /// Adds a handler to the end of the list. Handlers added earlier are called
        /// before handlers added later.
        /// </summary>
        /// <param name="alha">The handler to add.</param>
        public void yqkovv(seyuaj alha)
        {
            handlers.Add(alha);
        }

        /// <summary>
        /// Calls every added handler with the same arguments, in the order the handlers
        /// were added.
        /// </summary>
        public void yqkovw(seyude bezw, float[][] bezx, float[] bezy, int bezz, int bfaa, seyubd[] bfab)
        {
            // Every handler receives the same array instances, so changes one handler makes to
            // them are seen by the handlers after it.
            foreach (seyuaj handler in handlers)
            {
                handler.yqkovw(bezw, bezx, bezy, bezz, bfaa, bfab);
            }
        }
    }

    /// <summary>A separator line drawn as a row of dots.</summary>
    sealed class seyugh : seyugj
    {
        /// <summary>Draws the dotted line.</summary>
        public override void rkfodp(seyubd bglh, float bgli, float bglj, float bglk, float bgll, float bglm)
        {
            bglh.dygvrh();
            bglh.dygvrt(focjvi);
            bglh.dygvrn(seyvvw.vgnykc(1));
            // The dash pattern is derived from the gap, so changing lineGap also changes the dot
            // spacing.
            bglh.dygvrr(seyvvw.vgnyke(1), lgiept, lgiept / seyvvw.vgnyke(28));
            oqdltw(bglh, bgli, bglk, bglm);
            bglh.dygvre();
        }

        /// <summary>The gap between the dots.</summary>
        /// <returns>a float</returns>
        public float lgiept
        {
            get { return gap; }
            set { gap = value; }
        }
        float gap = seyvvw.vgnyke(152);
    }

    /// <summary>A horizontal separator line.</summary>
    class seyugj : seyugk
    {
        /// <summary>The line color.</summary>
        seytsi lineColor;

        /// <summary>The horizontal alignment of the line.</summary>
        int alignment = seyvvw.vgnykc(1);

        /// <summary>The line width.</summary>
        float lineWidth = seyvvw.vgnyke(16);

        /// <summary>The length of the line, as a percentage of the available width.</summary>
        float percentage = seyvvw.vgnyke(26);

        /// <summary>Creates a new separator line with default settings.</summary>
        public seyugj()
        {
        }
        /// <summary>Creates a new separator line.</summary>
        public seyugj(float alhb, float alhc, seytsi alhd, int alhe, float alhf)
        {
            focjvi = alhb;
            focjvj = alhc;
            focjvh = alhd;
            focjvg = alhe;
            llqirf = alhf;
        }

        /// <summary>Draws the line.</summary>
        public override void rkfodp(seyubd bglt, float bglu, float bglv, float bglw, float bglx, float bgly)
        {
            bglt.dygvrh();
            oqdltw(bglt, bglu, bglw, bgly);
            bglt.dygvre();
        }

        /// <summary>Draws the line between the given horizontal bounds.</summary>
        /// <param name="alhg">The content object that gets all the painting primitives</param>
        /// <param name="alhh">The left x coordinate</param>
        /// <param name="alhi">The right x coordinate</param>
        /// <param name="alhj">The y coordinate</param>
        public void oqdltw(seyubd alhg, float alhh, float alhi, float alhj)
        {
            float a;
            // Values below this threshold are treated as an absolute length (negated) instead of a
            // percentage of the width.
            if (focjvj < seyvvw.vgnyke(1))
                a = -focjvj;
            else
                a = (alhi - alhh) * focjvj / seyvvw.vgnyke(26);
            // Alignment 0 starts the line at a fixed offset from the left edge; the other checked
            // value pushes it against the right edge (w = free space); anything else divides the
            // free space by a constant.
            int c = focjvg;
            float w;
            if (c == 0)
                w = seyvvw.vgnyke(1);
            else
                w = ((c == seyvvw.vgnykc(6)) ? alhi - alhh - a : (alhi - alhh - a) / seyvvw.vgnyke(28));
            alhg.dygvrt(focjvi);
            // With no color set, the current stroke color of the content is kept.
            if (focjvh != null)
                alhg.qrajtq(focjvh);
            // The vertical offset from the mark is added to y at both ends, so the line stays
            // horizontal.
            alhg.dygvqt(w + alhh, alhj + llqirf);
            alhg.dygvqo(w + a + alhh, alhj + llqirf);
            alhg.dygvsi();
        }

        /// <summary>The horizontal alignment of the line.</summary>
        /// <returns>an int</returns>
        public int focjvg
        {
            get { return alignment; }
            set { alignment = value; }
        }

        /// <summary>The line color.</summary>
        /// <returns>a color</returns>
        public seytsi focjvh
        {
            get { return lineColor; }
            set { lineColor = value; }
        }

        /// <summary>The line width.</summary>
        /// <returns>a float</returns>
        public float focjvi
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }

        /// <summary>The length of the line, as a percentage of the available width.</summary>
        /// <returns>a float</returns>
        public float focjvj
        {
            get { return percentage; }
            set { percentage = value; }
        }
    }

    /// <summary>An element that marks a vertical position and can draw something there.</summary>
    class seyugk : seyugi, seytsz
    {
        /// <summary>The object that draws the mark.</summary>
        seyugi drawer;

        /// <summary>The vertical offset.</summary>
        float offset;
        readonly int type = seyvvw.vgnykc(105);

        /// <summary>Creates a new mark.</summary>
        public seyugk()
        {
        }
        /// <summary>Creates a new mark.</summary>
        public seyugk(seyugi alhk, float alhl)
        {
            llqire = alhk;
            llqirf = alhl;
        }

        /// <summary>Draws the mark, shifted by the vertical offset.</summary>
        public virtual void rkfodp(seyubd bglz, float bgma, float bgmb, float bgmc, float bgmd, float bgme)
        {
            // With no drawer set, nothing is drawn. Otherwise the drawer gets the same arguments,
            // with only the last coordinate shifted by the offset.
            if (llqire != null)
                llqire.rkfodp(bglz, bgma, bgmb, bgmc, bgmd, bgme + llqirf);
        }

        public bool wlyurj()
        {
            return seyvvw.vgnykc(1) != 0;
        }

        public bool wlyurk()
        {
            return seyvvw.vgnykc(0) != 0;
        }

        public bool wlyuri(seytta beru)
        {
            try
            {
                // A seytso thrown by the listener is reported as false instead of propagating.
                return beru.ywbves(this);
            }
            catch (seytso)
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }

        public System.Collections.ArrayList vnjkri
        {
            get
            {
                // A new list is built on each read, so callers may change it without affecting the
                // mark.
                var m = new ArrayList();
                m.Add(new seytsm(this, seyvvw.vgnykc(1) != 0));
                return m;
            }
        }

        /// <summary>The object that draws the mark.</summary>
        /// <returns>a drawing object</returns>
        public virtual seyugi llqire
        {
            get { return drawer; }
            set { drawer = value; }
        }

        /// <summary>The vertical offset.</summary>
        /// <returns>a float</returns>
        public virtual float llqirf
        {
            get { return offset; }
            set { offset = value; }
        }

        public int vnjkrj
        {
            get { return type; }
        }
    }

    sealed class seyugl
    {
        private readonly seyrzy cipher;

        public seyugl(bool alhm, byte[] alhn, byte[] alho)
        {
            seyrnl blockCipher = new seysat(new seysds());
            seyrza parameters = new seyrza(new seyrys(alhn), alho);
            cipher = new seyrzy(blockCipher);
            // The first argument picks the direction; the cipher must be initialized before onfujv
            // or onfuju is called.
            cipher.vxkbgg(alhm, parameters);
        }

        public byte[] onfuju()
        {
            byte[] output = new byte[cipher.vxkbgi(seyvvw.vgnykc(0))];
            int length = cipher.vxkbgl(output, seyvvw.vgnykc(0));
            // The final call may produce fewer bytes than the size estimate, so the buffer is cut
            // to the reported length.
            if (length != output.Length)
            {
                byte[] trimmed = new byte[length];
                System.Array.Copy(
                    output,
                    seyvvw.vgnykc(0),
                    trimmed,
                    seyvvw.vgnykc(0),
                    length);
                return trimmed;
            }
            return output;
        }

        public byte[] onfujv(byte[] alhp, int alhq, int alhr)
        {
            int length = cipher.vxkbgh(alhr);
            byte[] output = null;
            // No buffer is allocated when the cipher reports no output for this input.
            if (length <= seyvvw.vgnykc(0))
            {
                length = seyvvw.vgnykc(0);
            }
            else
            {
                output = new byte[length];
            }
            cipher.vxkbgk(alhp, alhq, alhr, output, seyvvw.vgnykc(0));
            return output;
        }
    }

    /// <summary>
    /// RC4 stream cipher.
    /// </summary>
    sealed class seyugm
    {
        private readonly byte[] state = new byte[seyvvw.vgnykc(19)];

        private int x;
        private int y;

        public void gkgwxk(byte[] alhs)
        {
            // Encrypts the whole array in place; the same call also decrypts, because RC4 XORs
            // with the keystream.
            gkgwxn(
                alhs,
                seyvvw.vgnykc(0),
                alhs.Length,
                alhs,
                seyvvw.vgnykc(0));
        }

        /// <summary>
        /// alhu must be at least as long as alht; only alht.Length bytes are written.
        /// </summary>
        public void gkgwxl(byte[] alht, byte[] alhu)
        {
            gkgwxn(
                alht,
                seyvvw.vgnykc(0),
                alht.Length,
                alhu,
                seyvvw.vgnykc(0));
        }

        public void gkgwxm(byte[] alhv, int alhw, int alhx)
        {
            gkgwxn(alhv, alhw, alhx, alhv, alhw);
        }

        public void gkgwxn(
            byte[] alhy,
            int alhz,
            int alia,
            byte[] alib,
            int alic)
        {
            // Processes alia bytes starting at alhz; a zero count writes nothing and leaves x and
            // y unchanged.
            int last = alia + alhz;
            byte swap;
            for (int i = alhz; i < last; i += seyvvw.vgnykc(1))
            {
                // x steps through the state and wraps by the mask; y adds the current state byte.
                // Both persist between calls, so successive calls continue one keystream rather
                // than restarting it.
                x = x + seyvvw.vgnykc(1) & seyvvw.vgnykc(28);

                y =
                    state[x] + y & seyvvw.vgnykc(28);

                swap = state[x];

                state[x] = state[y];

                state[y] = swap;

                // Input index i is shifted by alic - alhz, so source and destination may start at
                // different offsets; passing the same array and offset encrypts in place.
                alib[i - alhz + alic] = (byte)(alhy[i] ^ state[(state[x] + state[y]) & seyvvw.vgnykc(28)]);
            }
        }

        public void gkgwxo(byte[] alid)
        {
            gkgwxp(alid, seyvvw.vgnykc(0), alid.Length);
        }

        public void gkgwxp(byte[] alie, int alif, int alig)
        {
            int keyIndex = seyvvw.vgnykc(0), index2 = seyvvw.vgnykc(0);
            byte tmp;
            // Starts from the identity permutation before the key is mixed in.
            for (int i = seyvvw.vgnykc(0); i < seyvvw.vgnykc(19); i += seyvvw.vgnykc(1))
            {
                state[i] = (byte)i;
            }
            // Rekeying resets both keystream indices, so the same key always reproduces the same
            // keystream.
            x = seyvvw.vgnykc(0);
            y = seyvvw.vgnykc(0);

            for (int i = seyvvw.vgnykc(0); i < seyvvw.vgnykc(19); i += seyvvw.vgnykc(1))
            {
                // Mixes the key into the permutation; keyIndex wraps so short keys repeat. The key
                // must be non-empty: alie is read before the wrap, and the modulo divides by alig.
                index2 = (alie[keyIndex + alif] + state[i] + index2) & seyvvw.vgnykc(28);
                tmp = state[i];
                state[i] = state[index2];
                state[index2] = tmp;
                keyIndex = (keyIndex + seyvvw.vgnykc(1)) % alig;
            }
        }
    }

    static class seyugn
    {
        static private readonly seyugm generator;

        static public byte[] fqkpfv()
        {
            return fqkpfw(seyvvw.vgnykc(37));
        }

        static public byte[] fqkpfw(int alih)
        {
            byte[] data = new byte[alih];
            // The keystream state is shared, so concurrent calls would interleave updates to x, y
            // and the state; the lock keeps each request's bytes contiguous.
            lock (generator)
            {
                // Encrypts a fresh all-zero buffer in place, so the result is the raw keystream.
                generator.gkgwxk(data);
            }

            return data;
        }
    }
}
