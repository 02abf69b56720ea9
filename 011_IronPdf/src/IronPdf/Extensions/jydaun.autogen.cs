/*
 * Records which characters of a text are used with the font object given to the constructor. Each
 * character maps to the int from that font's tkkigz, and those ints are kept as a set in lojqxu,
 * next to the lowest and highest character seen. awnj later returns the collected ints in sorted
 * order.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class jydaun
    {
        internal jydave lojqxs;
        public char lojqxv;
        public Dictionary<char, int> lojqxt = new Dictionary<char, int>();
        public Dictionary<int, object> lojqxu = new Dictionary<int, object>();
        /// <summary>
        /// Lowest character seen so far. It starts at this seed, so it only moves when a lower
        /// character arrives, while lojqxv starts at '\0'.
        /// </summary>
        public char lojqxw = (char)jydelg.pobmof(164);

        public jydaun(jydave font) => lojqxs = font;

        internal bool owpkcx(char character)
        {
            return lojqxt.ContainsKey( character );
        }

        public void owpkcx(string text)
        {
            if (text == null)
                return;

            bool symbolic = lojqxs.mxwsom.mvbjpa.stgyol;
            int length = text.Length;

            for (int idx = jydelg.pobmof(0); idx < length; idx += jydelg.pobmof(1))
            {
                char chr = text[idx];

                // Characters already mapped are skipped, so lojqxt.Add never meets a duplicate
                // key.
                if (owpkcx(chr))
                    continue;

                char chrUpper = chr;

                if (symbolic == false)
                    chrUpper = (char) ( chr | lojqxs.mxwsom.mvbjpj.stgyrw & jydelg.pobmof(174) );

                int glyph = lojqxs.tkkigz(chrUpper);

                lojqxt.Add(chr, glyph);
                // The indexer is used instead of Add because two characters can map to the same
                // int.
                lojqxu[glyph] = null;
                lojqxw = (char) Math.Min((ushort) lojqxw, (ushort)chr);
                lojqxv = (char) Math.Max((ushort) lojqxv, (ushort)chr);
            }
        }

        public void owpkcy(string text)
        {
            if (text == null)
                return;

            int length = text.Length;

            for (int idx = jydelg.pobmof(0); idx < length; idx += jydelg.pobmof(1))
            {
                int chr = text[idx];

                // Adds each character code straight into the set, without tkkigz, and leaves
                // lojqxt and the min and max untouched.
                lojqxu[chr] = null;
            }
        }

        public int[] awnj()
        {
            int[] keys = new int[lojqxu.Count];

            lojqxu.Keys.CopyTo(keys, jydelg.pobmof(0));
            // For example, collected ints 9, 2 and 5 come back as [2, 5, 9], and an empty set
            // gives an empty array.
            Array.Sort<int>(keys);

            return keys;
        }
    }
}
