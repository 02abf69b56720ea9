/*
 * Lays out one section of a parent vswoqh as a list of vswoqf entries, one per column of the
 * options it is built from, and writes that section to a stream. Either constructor fills the list
 * with entries whose sizes are shares of a scaled available width, with running totals as their
 * positions. The parent then calls atbtse, which merges spanning entries across columns and into
 * the same column of later sections. After that it calls atbtsb, which drops entries flagged by
 * fpbtgj. yakeie writes the section's own bytes around the entries in a fixed order.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class vswoqg : vswopr
    {
        /// <summary>
        /// Each byte array is built once, before the type is first used, by passing vswqqi.ymnhmw's
        /// result for its number through vswomy.kcgeka; yakeie writes tospgm.
        /// </summary>
        static vswoqg()
        {
            tospfv = vswomy.kcgeka(vswqqi.ymnhmw("", 59443));
            tospfw = vswomy.kcgeka(vswqqi.ymnhmw("", 59452));
            tospfx = vswomy.kcgeka(vswqqi.ymnhmw("", 58246));
            tospfy = vswomy.kcgeka(vswqqi.ymnhmw("", 63143));
            tospfz = vswomy.kcgeka(vswqqi.ymnhmw("", 63418));
            tospga = vswomy.kcgeka(vswqqi.ymnhmw("", 63730));
            tospgb = vswomy.kcgeka(vswqqi.ymnhmw("", 59812));
            tospgc = vswomy.kcgeka(vswqqi.ymnhmw("", 63424));
            tospgd = vswomy.kcgeka(vswqqi.ymnhmw("", 59396));
            tospge = vswomy.kcgeka(vswqqi.ymnhmw("", 62125));
            tospgf = vswomy.kcgeka(vswqqi.ymnhmw("", 61683));
            tospgg = vswomy.kcgeka(vswqqi.ymnhmw("", 58884));
            tospgh = vswomy.kcgeka(vswqqi.ymnhmw("", 61147));
            tospgi = vswomy.kcgeka(vswqqi.ymnhmw("", 62085));
            tospgj = vswomy.kcgeka(vswqqi.ymnhmw("", 62543));
            tospgk = vswomy.kcgeka(vswqqi.ymnhmw("", 59230));
            tospgl = vswomy.kcgeka(vswqqi.ymnhmw("", 58960));
            tospgm = vswomy.kcgeka(vswqqi.ymnhmw("", 63293));
            tospgn = vswomy.kcgeka(vswqqi.ymnhmw("", 60380));
            tospgo = vswomy.kcgeka(vswqqi.ymnhmw("", 58822));
            tospgp = vswomy.kcgeka(vswqqi.ymnhmw("", 62040));
            tospgq = vswomy.kcgeka(vswqqi.ymnhmw("", 62094));
            tospgr = vswomy.kcgeka(vswqqi.ymnhmw("", 59952));
        }

        /// <summary>
        /// tospgt must be assigned before atbtry runs, because the width calculation reads snqbit
        /// and snqbiq from it. index is this section's position in the parent's snqbir() list.
        /// </summary>
        protected internal vswoqg(vswosj tospbw, vswoqh tospgt, vswooh options, int index) : base(tospbw)
        {
            this.tospgt = tospgt;
            atbtry(options);
            tospgu = index;
        }

        /// <summary>
        /// Same as the other constructor, but the entries come from options.wkiltc() instead of an
        /// indexed lookup.
        /// </summary>
        protected internal vswoqg(vswosj tospbw, vswoqh tospgt, vswoxl options, int index) : base(tospbw)
        {
            this.tospgt = tospgt;
            atbtrz(options);
            tospgu = index;
        }

        private void atbtry(vswooh options)
        {
            tospgs = new ArrayList();
            // Available width is kwchsz minus kwchsv and kwchsw, then scaled by the parent's
            // snqbit() over vswqqf.ymnhmo(26); the int cast truncates toward zero.
            tospgv = tospbw.hlsdoo().gyjuea().kwchsz() - tospbw.hlsdoo().gyjuea().kwchsv() - tospbw.hlsdoo().gyjuea().kwchsw();
            tospgv = (int) (tospgv * tospgt.snqbit() / vswqqf.ymnhmo(26));
            int total = 0;
            int size = 0;
            for (int c = 0; c < options.sawqoi; c++)
            {
                // Each entry's size is its share from snqbiq() of the scaled width, and total is
                // the running sum, so fpbtgh receives the cumulative end: sizes 30 and 50 give
                // totals 30 and 80. snqbiq() must have at least options.sawqoi entries or the
                // index throws, and it returns a fresh copy on every iteration.
                size = (int) (tospgv * tospgt.snqbiq()[c] / vswqqf.ymnhmo(26));
                total += size;
                vswoms vtsbjl;
                vtsbjl = (vswoms)options.wvkwca(c);
                vswoqf paragraph = new vswoqf(tospbw, this, vtsbjl);
                paragraph.fpbtgh(total);
                paragraph.fpbtgi(size);
                tospgs.Add(paragraph);
            }
        }

        private void atbtrz(vswoxl options)
        {
            tospgs = new ArrayList();
            tospgv = tospbw.hlsdoo().gyjuea().kwchsz() - tospbw.hlsdoo().gyjuea().kwchsv() - tospbw.hlsdoo().gyjuea().kwchsw();
            tospgv = (int) (tospgv * tospgt.snqbit() / vswqqf.ymnhmo(26));
            int total = 0;
            int size = 0;
            int c = 0;
            foreach (vswoxj col in options.wkiltc())
            {
                // c counts the foreach entries so that it indexes the matching position in
                // snqbiq().
                size = (int) (tospgv * tospgt.snqbiq()[c] / vswqqf.ymnhmo(26));
                total += size;
                vswoqf paragraph = new vswoqf(tospbw, this, col);
                paragraph.fpbtgh(total);
                paragraph.fpbtgi(size);
                tospgs.Add(paragraph);
                c++;
            }
        }

        protected internal void atbtsb()
        {
            // The index advances only when nothing is removed, so the entry that slides into
            // position c after RemoveAt is checked too.
            for (int c = 0; c < tospgs.Count;)
            {
                if (((vswoqf) tospgs[c]).fpbtgj())
                {
                    tospgs.RemoveAt(c);
                    continue;
                }

                c++;
            }
        }

        protected internal ArrayList atbtsc()
        {
            return tospgs;
        }

        protected internal vswoqh atbtsd()
        {
            return tospgt;
        }

        protected internal void atbtse()
        {
            // One shared placeholder fills every slot absorbed by a span, so list indexes stay
            // aligned across sections until atbtsb compacts them.
            vswoqf defPara = new vswoqf(true);
            for (int index = 0; index < tospgs.Count; index++)
            {
                vswoqf para = (vswoqf) tospgs[index];
                if (para.umsnvp > 1)
                {
                    var span = para.umsnvp;
                    // For a horizontal span, the next umsnvp - 1 entries are folded in, each
                    // adding its fpbtge() to this entry's fpbtgd() and fpbtge(); slots past the
                    // end of the list are skipped. With span 3 at index 1, entries 2 and 3 are
                    // absorbed.
                    for (int c = index + 1; c < index + span; c++)
                    {
                        if (c >= tospgs.Count) continue;
                        var merged = (vswoqf) tospgs[c];
                        para.fpbtgh(para.fpbtgd() + merged.fpbtge());
                        para.fpbtgi(para.fpbtge() + merged.fpbtge());
                        tospgs[c] = defPara;
                    }
                }

                if (para.umsnvy <= 1)
                {
                    continue;
                }

                ArrayList sections = tospgt.snqbir();
                // For a vertical span, the entry at the same index in each of the next umsnvy - 1
                // parent sections receives this entry through fpbtgg, and its spanned neighbours
                // there are blanked too. The loop stops at the last section. This relies on those
                // later sections not yet having been compacted by atbtsb.
                for (int row = 1; row < para.umsnvy; row++)
                {
                    if (tospgu + row >= sections.Count)
                    {
                        break;
                    }

                    var section = (vswoqg) sections[tospgu + row];
                    ((vswoqf) section.atbtsc()[index]).fpbtgg(para);
                    if (para.umsnvp > 1)
                    {
                        var span = para.umsnvp;
                        for (int c = index + 1; c < index + span; c++)
                        {
                            if (c < section.atbtsc().Count)
                            {
                                section.atbtsc()[c] = defPara;
                            }
                        }
                    }
                }
            }
        }

        public override void yakeie(Stream bfhq)
        {
            // Writes atbtsa's output, each entry, the inherited tospbu bytes, and atbtsa's output
            // again when tospbw.hlsdop().piddhy() is true. It then writes tospgm and finally
            // passes the stream to tospbw.hlsdou.
            atbtsa(bfhq);
            foreach (vswoqf para in tospgs)
                para.yakeie(bfhq);

            bfhq.Write(tospbu, 0, tospbu.Length);

            if (tospbw.hlsdop().piddhy())
            {
                atbtsa(bfhq);
            }

            bfhq.Write(tospgm, 0, tospgm.Length);
            tospbw.hlsdou(bfhq);
        }

        #region Output directives

        private static readonly byte[] tospfv;
        private static readonly byte[] tospfw;
        private static readonly byte[] tospfx;
        private static readonly byte[] tospfy;
        private static readonly byte[] tospfz;
        private static readonly byte[] tospga;
        private static readonly byte[] tospgb;
        private static readonly byte[] tospgc;
        private static readonly byte[] tospgd;
        private static readonly byte[] tospge;
        private static readonly byte[] tospgf;
        private static readonly byte[] tospgg;
        private static readonly byte[] tospgh;
        private static readonly byte[] tospgi;
        private static readonly byte[] tospgj;
        private static readonly byte[] tospgk;
        private static readonly byte[] tospgl;
        private static readonly byte[] tospgm;
        private static readonly byte[] tospgn;
        private static readonly byte[] tospgo;
        private static readonly byte[] tospgp;
        private static readonly byte[] tospgq;
        private static readonly byte[] tospgr;

        #endregion

        /// <summary>
        /// Entries in column order; after atbtse, some slots hold the shared placeholder.
        /// </summary>
        private ArrayList tospgs;
        private readonly vswoqh tospgt;
        /// <summary>
        /// Position in the parent's snqbir() list, used to reach the sections that follow this one.
        /// </summary>
        private readonly int tospgu;
        /// <summary>
        /// Scaled available width, in the same units as the entry sizes derived from it.
        /// </summary>
        private int tospgv;
    }
}
