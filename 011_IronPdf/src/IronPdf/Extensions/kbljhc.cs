/*
 * Reads the post-tagged table in its constructor: an int, then a second zjl value divided by
 * kbljmm.zlr(29) into the float tejufk, then two shorts and five zji values stored in ulong
 * fields.
 */
using System;

namespace IronPdf.Extensions
{
    internal class kbljhc : kbljgn
    {
        public const string tejuam = "post";

        public int tejufj;

        // Fixed 
        public float tejufk;

        public short tejufl;

        public short tejufm;

        public ulong tejufn;

        public ulong tejufo;

        public ulong tejufp;

        public ulong tejufq;

        public ulong tejufr;

        public kbljhc(kbljgl font) : base(font, kbljmn.uemyro("", 61564))
        {
            gqqroc();
        }

        public void gqqroc()
        {
            try
            {
                tejufj = tejuas.zjl();
                // This is a fresh zjl call, not tejufj reused, so the division uses the next value
                // in sequence and every later field depends on it being read here.
                tejufk = tejuas.zjl() / kbljmm.zlr(29);
                tejufl = tejuas.zjm();
                tejufm = tejuas.zjm();
                tejufn = tejuas.zji();
                tejufo = tejuas.zji();
                tejufp = tejuas.zji();
                tejufq = tejuas.zji();
                tejufr = tejuas.zji();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(kbliwx.ulhxtu, ex);
            }
        }
    }
}
