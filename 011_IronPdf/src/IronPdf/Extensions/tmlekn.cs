/*
 * Reads runs of characters from the shared buffer budvip.euftcg, whose position is budvip.euftch
 * and whose filled end is budvip.euftci, and hands them to budvij as node text. Several methods
 * share one loop: xltvzj or xltvzw yields a start/end span per call and returns false while more
 * spans remain, so every span but the last is appended inside the loop and the last after it. The
 * builder budvkf is then passed on as a string and cleared by setting dicitz to zero. xltvzr reads
 * a name and has xltvzs look it up in budvjw, choosing a result from the entry's flags. xltvzv
 * reads a name and a value for budvij or for a caller's builder.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class tmlekn : tmleki, tmleil, tmleim
    {
        private void xltvzk()
        {
            budvij.dewhmw(budvkm, budvkf);
            int start;
            int end;
            // orChars is passed by ref so xltvzj can keep its count across the calls of one read.
            int orChars = 0;
            while (!xltvzj(out start, out end, ref orChars))
            {
                budvkf.jxssdz(budvip.euftcg, start, end - start);
            }
            budvkf.jxssdz(budvip.euftcg, start, end - start);
            budvij.dewhmt(budvkf.ToString());
            // Zeroing dicitz empties budvkf for reuse without allocating a new builder.
            budvkf.dicitz = 0;
        }

        private void xltvzl()
        {
            // The switch works on budviq's offset from a base value, so cases 2 and 3 share one
            // branch and any other state does nothing.
            switch ((int)budviq - tmless.cilcdv(75))
            {
                case 1:
                    // In the state checked here the whole value is read now, and budvka moves on
                    // so it is not read twice.
                    if ((int)budvka == tmless.cilcdv(71))
                    {
                        xltvzk();
                        budvka = (obulnz)tmless.cilcdv(16);
                        return;
                    }
                    // Otherwise a recorded offset budvkm keeps only the text of redrsz from that
                    // offset on, and is then cleared so the trim happens once.
                    if (budvkm > 0)
                    {
                        budvij.dewhmt(budvij.redrsz.Substring(budvkm));
                        budvkm = 0;
                    }
                    return;
                case 2:
                case 3:
                    switch ((int)budvka - tmless.cilcdv(72))
                    {
                        case 0:
                            if (budvkm > 0)
                            {
                                budvij.dewhmt(budvij.redrsz.Substring(budvkm));
                                budvkm = 0;
                            }
                            return;
                        case 1:
                            xltvzk();
                            budvka = (obulnz)tmless.cilcdv(72);
                            return;
                        case 2:
                            // In this state the value becomes an empty string.
                            budvij.dewhmt(string.Empty);
                            return;
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Skips the rest of the value: budviq takes budvir's state and xltvzj is called until it
        /// reports the last span, with every span discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void xltvzm()
        {
            int orChars = 0;
            budviq = budvir;
            int start;
            int end;
            while (!xltvzj(out start, out end, ref orChars))
            {
            }
        }

        private void xltvzn()
        {
            // Clearing budvkm first means no trim offset from an earlier value survives the skip.
            budvkm = 0;
            xltvzm();
            // In the state checked here the saved states stay as they are; otherwise budviq takes
            // budvir and budvir takes budvis.
            if ((int)budvka == tmless.cilcdv(71))
            {
                return;
            }
            budviq = budvir;
            budvir = budvis;
        }

        private void xltvzp()
        {
            xltvzo();
            // A value of obkvmr other than the compared one is reported with its text;
            // budvkq.xltwgx runs in either case.
            if ((int)budvij.obkvmr != tmless.cilcdv(42))
            {
                xltvxo(tmleia.fqxofc, budvij.obkvmr.ToString());
            }
            budvkq.xltwgx();
        }

        private bool xltvzq()
        {
            // With None, xltwag gets null so characters are passed over without being kept;
            // otherwise the position is recorded and the characters collect in budvkf.
            XmlNodeType nodeType = xltwbe();
            if (nodeType == XmlNodeType.None)
            {
                xltwag(null);
            }
            else
            {
                budvij.dewhmn(budvip.ijdffg, budvip.ijdffh);
                xltwag(budvkf);
            }
            // An unexpected current character with data still left, where xltwby also fails, is an
            // error: one code when budvhn.pxlhun accepts the character, otherwise a report built
            // from buffer, end and position.
            if (budvip.euftcg[budvip.euftch] != tmless.cilcdv(63) && budvip.euftci - budvip.euftch != 0 && !xltwby(budvip.euftch))
            {
                if (budvhn.pxlhun(budvip.euftcg[budvip.euftch]))
                {
                    xltvxm(tmleia.fqxoez);
                }
                else
                {
                    xltvxy(budvip.euftcg, budvip.euftci, budvip.euftch);
                }
                return false;
            }
            // True only when a node with non-empty text was handed to budvij.
            if (nodeType == XmlNodeType.None || budvkf.dicitz <= 0)
            {
                return false;
            }
            budvij.dewhmp(nodeType, budvkf.ToString());
            budvkf.dicitz = 0;
            return true;
        }

        private obulnx xltvzr(bool inValue, obulny mode, out int charEnd)
        {
            obulnx result;
            // If the offset reaches the end of the filled data and xltvyn reads nothing more, an
            // error is raised before the buffer is indexed there.
            if (budvip.euftch + tmless.cilcdv(2) == budvip.euftci && xltvyn() == 0)
            {
                xltvxm(tmleia.fqxoed);
            }
            // The character after the offset picks the path: xltwai returns its result through an
            // out parameter, else xltwak is tried and a non-negative charEnd gives a fixed result
            // with no name lookup.
            if (budvip.euftcg[budvip.euftch + tmless.cilcdv(2)] == tmless.cilcdv(89))
            {
                charEnd = xltwai((int)mode != tmless.cilcdv(2), null, out result);
                return result;
            }
            charEnd = xltwak((int)mode != tmless.cilcdv(2), null);
            if (charEnd >= 0)
            {
                return (obulnx)tmless.cilcdv(4);
            }
            // ijdffh is saved after moving past the offset, so a tmleix from xltwam is reported at
            // the name's start and yields a fixed result instead of propagating.
            budvip.euftch += tmless.cilcdv(2);
            int startPos = budvip.ijdffh;
            int nameEnd;
            try
            {
                nameEnd = xltwam();
            }
            catch (tmleix)
            {
                xltvxn(tmleia.fqxofw, budvip.ijdffg, startPos);
                return (obulnx)tmless.cilcdv(1);
            }
            if (budvip.euftcg[nameEnd] != tmless.cilcdv(62))
            {
                xltwbp(nameEnd, tmlesr.cilcds(734748));
            }
            int linePos = budvip.ijdffh;
            string name = budvjc.xvmdll(budvip.euftcg, budvip.euftch, nameEnd - budvip.euftch);
            budvip.euftch = nameEnd + tmless.cilcdv(2);
            // charEnd of -1 tells the caller a name was looked up rather than a character read.
            charEnd = -1;
            result = xltvzs(name, inValue, false, linePos);
            budvju = budvip.euftct;
            budvjv = budvip.euftcj;
            return result;
        }

        private obulnx xltvzs(string name, bool inValue, bool expand, int linePos)
        {
            tmlejm entity = null;
            // With no table but budvjy's uystjg flag set and budvhl in the compared state, xltwbz
            // runs before the lookup.
            if (budvjw == null && budvjy != null && budvjy.uystjg && (int)budvhl == tmless.cilcdv(4))
            {
                xltwbz();
            }
            if (budvjw == null || (entity = budvjw.isajmm(name)) == null)
            {
                xltvxp(tmleia.fqxofq, name, budvip.ijdffg, linePos);
            }
            // hvovit entries are always reported; hvovis ones only while budvkh is set, using the
            // entry's own Name.
            if (entity.hvovit)
            {
                xltvxp(tmleia.fqxohf, name, budvip.ijdffg, linePos);
            }
            if (budvkh && entity.hvovis)
            {
                xltvxp(tmleia.fqxohg, entity.Name, budvip.ijdffg, linePos);
            }
            // hvovir entries are an error inside a value; in the compared budvkj state, or with
            // tntakn set and expand false, a fixed result is returned unexpanded; otherwise the
            // entry goes to xltwbi and obkvnf records euftcy.
            if (entity.hvovir)
            {
                if (inValue)
                {
                    xltvxp(tmleia.fqxohh, name, budvip.ijdffg, linePos);
                    return (obulnx)tmless.cilcdv(1);
                }
                if ((int)budvkj == tmless.cilcdv(4))
                {
                    return (obulnx)tmless.cilcdv(1);
                }
                if (tntakn)
                {
                    if (expand)
                    {
                        xltwbi(entity);
                        budvij.obkvnf = budvip.euftcy;
                        return (obulnx)tmless.cilcdv(3);
                    }
                    return (obulnx)tmless.cilcdv(1);
                }
                xltwbi(entity);
                budvij.obkvnf = budvip.euftcy;
                return (obulnx)tmless.cilcdv(5);
            }
            if ((int)budvkj == tmless.cilcdv(4))
            {
                return (obulnx)tmless.cilcdv(1);
            }
            xltwbj(entity);
            budvij.obkvnf = budvip.euftcy;
            return (obulnx)tmless.cilcdv(5);
        }

        private bool tntakp => budvjt >= 0;

        private void xltvzt(bool checkPosition)
        {
            if (budvjt == -1)
            {
                xltvxm(tmleia.fqxoel);
            }
            // With checkPosition, euftcy must match the obkvnf stored at budvit[budviu], or an
            // error is raised.
            if (checkPosition && budvip.euftcy != budvit[budviu].obkvnf)
            {
                xltvxm(tmleia.fqxoit);
            }
            xltwbk();
            budvju = budvip.euftct;
            budvjv = budvip.euftcj;
        }

        private bool xltvzu()
        {
            return xltvzv(null);
        }

        private bool xltvzv(tmleik builder)
        {
            // Name and value reach budvij only while budvkj is zero, and only when budvji is
            // false.
            if ((int)budvkj == 0)
            {
                budvij.dewhmn(budvip.ijdffg, budvip.ijdffh);
            }
            int nameEnd = xltwam();
            string name = budvjc.xvmdll(budvip.euftcg, budvip.euftch, nameEnd - budvip.euftch);
            // A match under the comparison mode from cilcdv is reported, with exact equality
            // choosing between two codes.
            if (string.Equals(name, tmlesr.cilcds(734750), (StringComparison)tmless.cilcdv(3)))
            {
                xltvxo(name.Equals(tmlesr.cilcds(734750)) ? tmleia.fqxofa : tmleia.fqxofd, name);
            }
            budvip.euftch = nameEnd;
            if (builder == null)
            {
                if (!budvji && (int)budvkj == 0)
                {
                    budvij.dewhmr((XmlNodeType)tmless.cilcdv(34), name);
                }
            }
            else
            {
                builder.jxssea(name);
            }
            // next is read before xltwag moves the position; if xltwag returns 0, more data is
            // read when little remains and the two expected characters are checked.
            char next = budvip.euftcg[budvip.euftch];
            if (xltwag(builder) == 0)
            {
                if (budvip.euftci - budvip.euftch < tmless.cilcdv(4))
                {
                    xltvyn();
                }
                if (next != tmless.cilcdv(110) || budvip.euftcg[budvip.euftch + tmless.cilcdv(2)] != tmless.cilcdv(109))
                {
                    xltvxq(tmleia.fqxoeg, tmleix.xwkoft(budvip.euftcg, budvip.euftci, budvip.euftch));
                }
            }
            int start;
            int end;
            // A value in one span is written straight from the buffer without copying into budvkf;
            // with budvji set it is dropped and false returned.
            if (xltvzw(out start, out end))
            {
                if (builder == null)
                {
                    if (budvji)
                    {
                        return false;
                    }
                    if ((int)budvkj == 0)
                    {
                        budvij.dewhmu(budvip.euftcg, start, end - start);
                    }
                    return true;
                }
                builder.jxssdz(budvip.euftcg, start, end - start);
                return true;
            }
            // Several spans go to the caller's builder, to budvkf when budvij will receive them,
            // or are skipped with false returned.
            tmleik target;
            if (builder != null)
            {
                target = builder;
            }
            else if (!budvji && (int)budvkj == 0)
            {
                target = budvkf;
            }
            else
            {
                while (!xltvzw(out start, out end))
                {
                }
                return false;
            }
            do
            {
                target.jxssdz(budvip.euftcg, start, end - start);
            }
            while (!xltvzw(out start, out end));
            target.jxssdz(budvip.euftcg, start, end - start);
            // Only the shared budvkf is flushed and reset; a caller's builder keeps its text.
            if (builder == null)
            {
                budvij.dewhmt(budvkf.ToString());
                budvkf.dicitz = 0;
            }
            return true;
        }
    }
}
