/*
 * Turns a font's table of used glyphs into a chain of linked font objects, and answers glyph
 * lookup and width queries. Each glyph entry is an int array: element 0 is the glyph id and
 * element 1 holds its width. xyykma drives the output. It sorts the entries with this class's
 * Compare and may write a bitset of used ids. It then embeds the font data and registers, in
 * order, a descriptor, the CreateCidFont dictionary, an optional CreateToUnicodeMap stream and the
 * CreateType0Font dictionary. Each registration yields the reference the next step needs. Every
 * query goes through xyykmh, and widths come from tvilgf unless useDefaultWidths is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class vswozh : vswozf, System.Collections.IComparer
    {
        /// <summary>
        /// Indexed by glyph id modulo vswqqf.ymnhmm(8) in xyykma to pick the bit that marks that id
        /// in the used-glyph bitset.
        /// </summary>
        private static readonly byte[] BitMasks;

        /// <summary>
        /// When set, CreateCidFont returns before writing any per-glyph widths, and both xyykmf
        /// overloads return the constant vswqqf.ymnhmm(149) per character instead of measuring.
        /// </summary>
        private readonly bool useDefaultWidths;

        private vswovy CreateCidFont(vswowp fontDescriptor, string baseFontName, object[] glyphs)
        {
            vswovy font = new vswovy(vswowv.xmpkar);
            // The uitjvg branch gives the dictionary a different type value and a name with an
            // extra uitjtf suffix. Only the other branch gets the xmpkha entry below.
            if (uitjvg)
            {
                font.pjhwxh(vswowv.xmpkxi, vswowv.xmpkgw);
                font.pjhwxh(vswowv.xmpkff, new vswowv(string.Concat(baseFontName, uitjvp, vswqqi.ymnhmw("", 61540), uitjtf)));
            }
            else
            {
                font.pjhwxh(vswowv.xmpkxi, vswowv.xmpkgx);
                font.pjhwxh(vswowv.xmpkff, new vswowv(string.Concat(baseFontName, uitjvp)));
            }

            font.pjhwxh(vswowv.xmpklx, fontDescriptor);
            if (!uitjvg)
            {
                font.pjhwxh(vswowv.xmpkha, vswowv.xmpknw);
            }

            // Nested dictionary built from three fixed values and stored under xmpkgz; it does not
            // depend on the glyphs.
            vswovy systemInfo = new vswovy();
            systemInfo.pjhwxh(vswowv.xmpkup, new vswoyg(vswqqi.ymnhmw("", 59617)));
            systemInfo.pjhwxh(vswowv.xmpksf, new vswoyg(vswqqi.ymnhmw("", 61500)));
            systemInfo.pjhwxh(vswowv.xmpkxj, new vswowy(vswqqf.ymnhmm(0)));
            font.pjhwxh(vswowv.xmpkgz, systemInfo);
            if (useDefaultWidths)
            {
                return font;
            }

            // The vswqqf.ymnhmm(149) constant is written here under xmpkjx, and the loop below
            // skips any glyph whose width equals it, so those glyphs fall back to this entry.
            font.pjhwxh(vswowv.xmpkjx, new vswowy(vswqqf.ymnhmm(149)));
            System.Text.StringBuilder widths = new System.Text.StringBuilder(vswqqi.ymnhmw("", 62816));
            int lastGlyph = vswqqf.ymnhmm(184);
            bool firstRun = vswqqf.ymnhmm(1) != 0;
            // Relies on glyphs being sorted by id. Consecutive ids share one run: the id is
            // written only when a run starts, and each later id just adds its width. Example: ids
            // 5, 6 and 9 give a run at 5 holding two widths, then a new run at 9.
            for (int index = vswqqf.ymnhmm(0); index < glyphs.Length; index += vswqqf.ymnhmm(1))
            {
                int[] entry = (int[])glyphs[index];
                if (entry[vswqqf.ymnhmm(1)] == vswqqf.ymnhmm(149))
                {
                    continue;
                }

                int glyph = entry[vswqqf.ymnhmm(0)];
                if (glyph == lastGlyph + vswqqf.ymnhmm(1))
                {
                    widths.Append((char)vswqqf.ymnhmm(38)).Append(entry[vswqqf.ymnhmm(1)]);
                }
                else
                {
                    // Closing text for the previous run is written only once a run has already
                    // been opened.
                    if (!firstRun)
                    {
                        widths.Append((char)vswqqf.ymnhmm(137));
                    }

                    firstRun = vswqqf.ymnhmm(0) != 0;
                    widths.Append(glyph).Append((char)vswqqf.ymnhmm(135)).Append(entry[vswqqf.ymnhmm(1)]);
                }

                lastGlyph = glyph;
            }

            // When the builder has not grown past this length, the font is returned without the
            // widths entry.
            if (widths.Length > vswqqf.ymnhmm(1))
            {
                widths.Append(vswqqi.ymnhmw("", 60121));
                font.pjhwxh(vswowv.xmplan, new vswowt(widths.ToString()));
            }

            return font;
        }

        /// <summary>
        /// The name repeats the CreateCidFont naming rule so both dictionaries agree. The
        /// descendant reference is wrapped in a vswovf, and the mapping entry is omitted when
        /// toUnicode is null.
        /// </summary>
        private vswovy CreateType0Font(vswowp descendantFont, string baseFontName, vswowp toUnicode)
        {
            vswovy font = new vswovy(vswowv.xmpkar);
            font.pjhwxh(vswowv.xmpkxi, vswowv.xmpkzf);
            if (uitjvg)
            {
                font.pjhwxh(vswowv.xmpkff, new vswowv(baseFontName + uitjvp + vswqqi.ymnhmw("", 61150) + uitjtf));
            }
            else
            {
                font.pjhwxh(vswowv.xmpkff, new vswowv(baseFontName + uitjvp));
            }

            font.pjhwxh(vswowv.xmpkki, new vswowv(uitjtf));
            font.pjhwxh(vswowv.xmpkiw, new vswovf((vswoxa)descendantFont));
            if (toUnicode != null)
            {
                font.pjhwxh(vswowv.xmpkyo, toUnicode);
            }

            return font;
        }

        private vswoyf CreateToUnicodeMap(object[] glyphs)
        {
            // Returning null lets xyykma skip registering a mapping stream and leave the Type0
            // font without that entry.
            if (glyphs.Length == 0)
            {
                return null;
            }

            System.Text.StringBuilder cmap = new System.Text.StringBuilder(vswqqi.ymnhmw("", 58491));
            int remaining = vswqqf.ymnhmm(0);
            int index = vswqqf.ymnhmm(0);
            // Entries are written in blocks of at most vswqqf.ymnhmm(48). Each block starts with
            // its own count, and a separator goes before every block but the first. With a limit L
            // and 2L+1 glyphs, the headers read L, L, then 1.
            while (index < glyphs.Length)
            {
                if (remaining == 0)
                {
                    if (index != 0)
                    {
                        cmap.Append(vswqqi.ymnhmw("", 62784));
                    }

                    remaining = System.Math.Min(vswqqf.ymnhmm(48), glyphs.Length - index);
                    cmap.Append(remaining).Append(vswqqi.ymnhmw("", 58564));
                }

                remaining -= vswqqf.ymnhmm(1);
                int[] entry = (int[])glyphs[index];
                string glyphHex = xyyklx(entry[vswqqf.ymnhmm(0)]);
                // The glyph id is written twice, as both ends of a one-id range, and is followed
                // by the value stored at another index of the same entry.
                cmap.Append(glyphHex).Append(glyphHex).Append(xyyklx(entry[vswqqf.ymnhmm(6)])).Append((char)vswqqf.ymnhmm(17));
                index += vswqqf.ymnhmm(1);
            }

            cmap.Append(vswqqi.ymnhmw("", 63415));
            vswoyf stream = new vswoyf(vswowb.sdqhrw(cmap.ToString(), null));
            stream.ppdglt(uitjtb);
            return stream;
        }

        internal override byte[] xyyklz(string bfoa)
        {
            return null;
        }

        internal override byte[] xyyklz(int bfob)
        {
            return null;
        }

        /// <summary>
        /// Formats a code as text. Codes at or above the vswqqf.ymnhmm(277) threshold are reduced
        /// by it and split by division and remainder into two offset parts. Each part is converted
        /// in the radix given by vswqqf.ymnhmm(37), which Convert.ToString only accepts as 2, 8, 10
        /// or 16. Each part is then left-padded to a fixed width. Smaller codes are formatted once
        /// the same way.
        /// </summary>
        internal static string xyyklx(int codePoint)
        {
            if (codePoint >= vswqqf.ymnhmm(277))
            {
                codePoint -= vswqqf.ymnhmm(277);
                int high = codePoint / vswqqf.ymnhmm(52) + vswqqf.ymnhmm(3794);
                int low = codePoint % vswqqf.ymnhmm(52) + vswqqf.ymnhmm(3795);
                return string.Concat(vswqqi.ymnhmw("", 61005), System.Convert.ToString(high, vswqqf.ymnhmm(37)).PadLeft(vswqqf.ymnhmm(2), (char)vswqqf.ymnhmm(98)), System.Convert.ToString(low, vswqqf.ymnhmm(37)).PadLeft(vswqqf.ymnhmm(2), (char)vswqqf.ymnhmm(98)), vswqqi.ymnhmw("", 62654));
            }

            return string.Concat(vswqqi.ymnhmw("", 57871), System.Convert.ToString(codePoint, vswqqf.ymnhmm(37)).PadLeft(vswqqf.ymnhmm(2), (char)vswqqf.ymnhmm(98)), vswqqi.ymnhmw("", 57839));
        }

        internal override void xyykma(vswoyo bfpc, vswowp bfpd, object[] bfpe)
        {
            System.Collections.Hashtable glyphTable = (System.Collections.Hashtable)bfpe[vswqqf.ymnhmm(0)];
            // gqlnlp is given the glyph table before its values are copied, so the array built
            // below reflects whatever that call left in the table.
            gqlnlp(glyphTable, vswqqf.ymnhmm(1) != 0, uitjtk);
            System.Collections.ArrayList glyphList = new System.Collections.ArrayList();
            foreach (object glyph in glyphTable.Values)
            {
                glyphList.Add(glyph);
            }

            object[] glyphs = glyphList.ToArray();
            // Sorting by glyph id is what CreateCidFont's run detection and the bitset sizing
            // below depend on.
            System.Array.Sort(glyphs, this);
            vswowp fontReference;
            vswoxa fontObject;
            vswowp cidSetReference = null;
            // A used-glyph bitset stream is built only for these two knmcdf values. Otherwise
            // cidSetReference stays null when the descriptor is made.
            if (bfpc.knmcdf == vswqqf.ymnhmm(7) || bfpc.knmcdf == vswqqf.ymnhmm(2))
            {
                vswoyf cidSet;
                if (glyphs.Length == 0)
                {
                    // With no glyphs, the stream is a single constant byte and ppdglt is not
                    // applied to it.
                    byte[] empty = new byte[vswqqf.ymnhmm(1)];
                    empty[vswqqf.ymnhmm(0)] = (byte)vswqqf.ymnhmm(41);
                    cidSet = new vswoyf(empty);
                }
                else
                {
                    // Because the array is sorted, the last entry has the largest id, so sizing
                    // from it leaves room for every id's byte.
                    byte[] bits = new byte[((int[])glyphs[glyphs.Length - vswqqf.ymnhmm(1)])[vswqqf.ymnhmm(0)] / vswqqf.ymnhmm(8) + vswqqf.ymnhmm(1)];
                    for (int index = vswqqf.ymnhmm(0); index < glyphs.Length; index += vswqqf.ymnhmm(1))
                    {
                        int glyph = ((int[])glyphs[index])[vswqqf.ymnhmm(0)];
                        bits[glyph / vswqqf.ymnhmm(8)] |= BitMasks[glyph % vswqqf.ymnhmm(8)];
                    }

                    cidSet = new vswoyf(bits);
                    cidSet.ppdglt(uitjtb);
                }

                cidSetReference = bfpc.slqjre(cidSet).gbntmq;
            }

            if (uitjvg)
            {
                byte[] fontData = gqlnlz();
                // The font bytes are cut down to the glyph table when uitjtk is set or uitjtl is
                // present. Only the first result of gsnezj is kept.
                if (uitjtk || uitjtl != null)
                {
                    vswotu subsetter = new vswotu(new vswoyx(fontData), glyphTable);
                    fontData = subsetter.hofiag(subsetter.gsnezj()[vswqqf.ymnhmm(0)]);
                }

                fontObject = new vswotp.xslqoi(fontData, vswqqi.ymnhmw("", 58194), uitjtb);
                fontReference = bfpc.slqjre(fontObject).gbntmq;
            }
            else
            {
                byte[] fontData;
                // The original bytes from gqlnlt are used only when uitjtk is off and uitjvm is
                // zero. Otherwise vswozg rebuilds the data from uitjvz and the glyph table.
                if (!uitjtk && uitjvm == 0)
                {
                    fontData = gqlnlt();
                }
                else
                {
                    fontData = new vswozg(uitjvo, new vswoyx(uitjvz), glyphTable, uitjvm, vswqqf.ymnhmm(0) != 0, vswqqf.ymnhmm(0) != 0).pntceb();
                }

                int[] lengths = new int[vswqqf.ymnhmm(1)];
                lengths[vswqqf.ymnhmm(0)] = fontData.Length;
                fontObject = new vswotp.xslqoi(fontData, lengths, uitjtb);
                fontReference = bfpc.slqjre(fontObject).gbntmq;
            }

            // The tag stays empty unless uitjtk is set. It serves as the name prefix for the
            // descriptor and both font dictionaries.
            string subsetTag = string.Empty;
            if (uitjtk)
            {
                subsetTag = vswotp.ebugxq();
            }

            // fontReference and fontObject are reused across the steps below. Each slqjre call
            // registers the object just built and hands its reference to the next step, so
            // reordering would pass a stale reference.
            vswovy descriptor = gqlnls(fontReference, subsetTag, cidSetReference);
            fontReference = bfpc.slqjre(descriptor).gbntmq;
            fontObject = CreateCidFont(fontReference, subsetTag, glyphs);
            fontReference = bfpc.slqjre(fontObject).gbntmq;
            fontObject = CreateToUnicodeMap(glyphs);
            vswowp toUnicodeReference = null;
            if (fontObject != null)
            {
                toUnicodeReference = bfpc.slqjre(fontObject).gbntmq;
            }

            fontObject = CreateType0Font(fontReference, subsetTag, toUnicodeReference);
            // Only the outermost dictionary is passed to slqjrg together with bfpd; every inner
            // object was registered through slqjre.
            bfpc.slqjrg(fontObject, bfpd);
        }

        public override bool xyykmb(int bfpo)
        {
            return xyykmh(bfpo) != null;
        }

        /// <summary>
        /// Orders entries by their first element, the glyph id, ascending. Equal ids compare as
        /// equal.
        /// </summary>
        public int Compare(object o1, object o2)
        {
            int first = ((int[])o1)[vswqqf.ymnhmm(0)];
            int second = ((int[])o2)[vswqqf.ymnhmm(0)];
            if (first < second)
            {
                return -1;
            }

            if (first == second)
            {
                return vswqqf.ymnhmm(0);
            }

            return vswqqf.ymnhmm(1);
        }

        /// <summary>
        /// Uses element 0 of the lookup result as a row index into uitjvf. Returns null when uitjvf
        /// is missing or the code has no entry.
        /// </summary>
        public override int[] xyykmc(int bfpt)
        {
            int[][] glyphData = uitjvf;
            if (glyphData == null)
            {
                return null;
            }

            int[] metrics = xyykmh(bfpt);
            if (metrics == null)
            {
                return null;
            }

            return uitjvf[metrics[vswqqf.ymnhmm(0)]];
        }

        /// <summary>
        /// With uitjvg, the stream is built directly from gqlnlz. Otherwise the base class decides.
        /// </summary>
        public override vswoyf xyykmd()
        {
            int a;
            if (uitjvg)
            {
                a = 0;
            }
            else
            {
                a = 1;
            }

            if (a == 0)
            {
                return new vswotp.xslqoi(gqlnlz(), vswqqi.ymnhmw("", 60341), uitjtb);
            }

            return base.xyykmd();
        }

        /// <summary>
        /// uitjvl, when present, overrides both other tables. Otherwise uitjth chooses between
        /// uitjvj and uitjvk.
        /// </summary>
        public override int[] xyykmh(int bgma)
        {
            if (uitjvl != null)
            {
                return (int[])uitjvl[bgma];
            }

            System.Collections.Hashtable table;
            if (uitjth)
            {
                table = uitjvj;
            }
            else
            {
                table = uitjvk;
            }

            if (table == null)
            {
                return null;
            }

            if (!uitjth)
            {
                return (int[])table[bgma];
            }

            // In uitjth mode, a code is looked up only if its masked bits are all zero or equal
            // one fixed pattern. The lookup then uses the code masked with vswqqf.ymnhmm(28). Any
            // other code yields null.
            if ((bgma & vswqqf.ymnhmm(2864)) == 0 || (bgma & vswqqf.ymnhmm(2864)) == vswqqf.ymnhmm(4443))
            {
                return (int[])table[bgma & vswqqf.ymnhmm(28)];
            }

            return null;
        }

        public override int xyykmf(int bfrd)
        {
            if (useDefaultWidths)
            {
                return vswqqf.ymnhmm(149);
            }

            if (!uitjth)
            {
                return tvilgf(bfrd, uitjtf);
            }

            // Same filter as xyykmh but with mask vswqqf.ymnhmm(1799). Codes that fail it measure
            // zero, and tvilgf then gets null instead of uitjtf.
            if ((bfrd & vswqqf.ymnhmm(1799)) == 0 || (bfrd & vswqqf.ymnhmm(1799)) == vswqqf.ymnhmm(4443))
            {
                return tvilgf(bfrd & vswqqf.ymnhmm(28), null);
            }

            return vswqqf.ymnhmm(0);
        }

        public override int xyykmf(string bfre)
        {
            if (useDefaultWidths)
            {
                return bfre.Length * vswqqf.ymnhmm(149);
            }

            int width = vswqqf.ymnhmm(0);
            if (uitjth)
            {
                char[] chars = bfre.ToCharArray();
                for (int index = vswqqf.ymnhmm(0), count = chars.Length; index < count; index += vswqqf.ymnhmm(1))
                {
                    char ch = chars[index];
                    // Characters that fail the mask test add nothing to the total.
                    if ((ch & vswqqf.ymnhmm(1799)) == 0 || (ch & vswqqf.ymnhmm(1799)) == vswqqf.ymnhmm(4443))
                    {
                        width += tvilgf(ch & vswqqf.ymnhmm(28), null);
                    }
                }

                return width;
            }

            for (int index = vswqqf.ymnhmm(0), count = bfre.Length; index < count; index += vswqqf.ymnhmm(1))
            {
                // When qdtfwd reports a pair at this position, the combined value from qdtfvx is
                // measured once. The extra increment skips the second char so it is not counted
                // again.
                if (vswoon.qdtfwd(bfre, index))
                {
                    width += tvilgf(vswoon.qdtfvx(bfre, index), uitjtf);
                    index += vswqqf.ymnhmm(1);
                }
                else
                {
                    width += tvilgf(bfre[index], uitjtf);
                }
            }

            return width;
        }

        public override bool xyykmg(int bfrl, int bfrm)
        {
            // The table holds the array by reference, so writing element 1 changes the stored
            // width that later lookups and CreateCidFont see. The method returns false when the
            // code has no entry.
            int[] metrics = xyykmh(bfrl);
            if (metrics == null)
            {
                return vswqqf.ymnhmm(0) != 0;
            }

            metrics[vswqqf.ymnhmm(1)] = bfrm;
            return vswqqf.ymnhmm(1) != 0;
        }
    }
}
