/*
 * Scans a character run from the buffer held in yfhlag as a resumable state machine. kovtmf walks
 * the characters and stops at a character it does not handle itself. It saves its locals in yfhlcx
 * and the next step in yfhlcw, then returns the sentinel yfhlcy. kovtmd keeps reloading that saved
 * state and calling the chosen step until one yields a task that fveday.qnfjsf rejects, or a final
 * tuple. That tuple comes from kovtmj or kovtmk.
 */
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class fveddk : fveddf, fvedbi, fvedbj
    {
        /// <summary>
        /// Drives the steps in a loop instead of awaiting, so a run that needs no further input
        /// finishes synchronously. Each step must store yfhlcx and yfhlcw before returning yfhlcy.
        /// </summary>
        private fvedam<fvedav<int, int, int, bool>> kovtmd(int outOrChars)
        {
            // Starts at the buffer's current start hwldaw with no counted CRs (rcount 0, rpos -1).
            // The OR accumulator is seeded with the caller's value.
            Task<fvedav<int, int, int, bool>> task = kovtmf(outOrChars, yfhlag.hwldav, yfhlag.hwldaw, 0, -1, outOrChars, '\0');
            while (true)
            {
                // Any task that qnfjsf rejects is taken as the finished result and unwrapped by
                // kovtme.
                if (!fveday.qnfjsf(task))
                {
                    return new fvedam<fvedav<int, int, int, bool>>(kovtme(task));
                }

                // Restores every local exactly as the suspended step saved it, so the next step
                // continues at the same position.
                outOrChars = yfhlcx.aquban;
                char[] chars = yfhlcx.aqubao;
                int pos = yfhlcx.aqubap;
                int rcount = yfhlcx.aqubaq;
                int rpos = yfhlcx.aqubar;
                int orChars = yfhlcx.aqubas;
                char c = yfhlcx.aqubat;

                switch (yfhlcw)
                {
                    case fveddk.emkeqq.dmwkon:
                        task = kovtmf(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case fveddk.emkeqq.dmwkoo:
                        task = kovtmg(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case fveddk.emkeqq.dmwkop:
                        task = kovtmh(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case fveddk.emkeqq.dmwkoq:
                        task = kovtmi(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case fveddk.emkeqq.dmwkor:
                        // Returns an empty range at pos together with the incoming OR value.
                        return new fvedam<fvedav<int, int, int, bool>>(kovtmj(outOrChars, pos));
                    case fveddk.emkeqq.dmwkos:
                        return new fvedam<fvedav<int, int, int, bool>>(kovtmk(pos, rcount, rpos, orChars, c));
                }
            }
        }

        /// <summary>
        /// Advances pos while accumulating an OR of the characters seen in orChars. Tabs and line
        /// breaks are handled inline; every other stopping character hands off to another step.
        /// </summary>
        private Task<fvedav<int, int, int, bool>> kovtmf(int outOrChars, char[] chars, int pos, int rcount, int rpos, int orChars, char c)
        {
            while (true)
            {
                // Characters accepted by yqbgqw need no special handling, so they are only folded
                // into orChars.
                while (yfhkze.yqbgqw(c = chars[pos]))
                {
                    orChars |= c;
                    pos++;
                }

                switch (c)
                {
                    case '\t':
                        pos++;
                        continue;

                    case '\n':
                        pos++;
                        // kovtif is told the position just past each line break.
                        kovtif(pos);
                        continue;

                    case '\r':
                        if (chars[pos + 1] == '\n')
                        {
                            // Only counts and compacts a CRLF when hwldbo is off and yfhlca is
                            // zero; otherwise the pair is just skipped.
                            if (!yfhlag.hwldbo && yfhlca == 0)
                            {
                                if (pos - yfhlag.hwldaw > 0)
                                {
                                    // The first CR is only remembered. Each later one makes kovtga
                                    // shift the text since the previous CR back by the number
                                    // already counted. Example: CRs at 1 and 4 give kovtga(2, 1,
                                    // 2), then rpos 3 and rcount 2.
                                    if (rcount == 0)
                                    {
                                        rcount = 1;
                                        rpos = pos;
                                    }
                                    else
                                    {
                                        kovtga(rpos + rcount, rpos, pos - rpos - rcount);
                                        rpos = pos - rcount;
                                        rcount++;
                                    }
                                }
                                else
                                {
                                    // A CR at the very start of the run is dropped by moving the
                                    // start forward instead of shifting text.
                                    yfhlag.hwldaw++;
                                }
                            }
                            pos += 2;
                        }
                        else if (pos + 1 < yfhlag.hwldax || yfhlag.hwldbk)
                        {
                            // A lone CR becomes '\n' in place unless hwldbo is set. This needs a
                            // following character in the buffer, or hwldbk set.
                            if (!yfhlag.hwldbo)
                            {
                                chars[pos] = '\n';
                            }
                            pos++;
                        }
                        else
                        {
                            // A lone CR as the last buffered character cannot be classified yet,
                            // so the scan suspends under dmwkoq.
                            yfhlcx = new fveddk.emkeqp(outOrChars, chars, pos, rcount, rpos, orChars, c);
                            yfhlcw = fveddk.emkeqq.dmwkoq;
                            return yfhlcy;
                        }
                        kovtif(pos);
                        continue;

                    case '<':
                        // '<' ends the run via kovtmk, which reports whether the run stopped on
                        // it.
                        yfhlcx = new fveddk.emkeqp(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        yfhlcw = fveddk.emkeqq.dmwkos;
                        return yfhlcy;

                    case '&':
                        yfhlcx = new fveddk.emkeqp(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        yfhlcw = fveddk.emkeqq.dmwkoo;
                        return yfhlcy;

                    case ']':
                        // Needs three characters to test for "]]>"; with fewer and hwldbk unset,
                        // suspends under dmwkoq.
                        if (yfhlag.hwldax - pos < 3 && !yfhlag.hwldbk)
                        {
                            yfhlcx = new fveddk.emkeqp(outOrChars, chars, pos, rcount, rpos, orChars, c);
                            yfhlcw = fveddk.emkeqq.dmwkoq;
                            return yfhlcy;
                        }
                        if (chars[pos + 1] == ']' && chars[pos + 2] == '>')
                        {
                            // The ']' is still counted and the scan goes on after kovteu is
                            // called.
                            kovteu(pos, fvedax.tqurai);
                        }
                        orChars |= ']';
                        pos++;
                        continue;

                    default:
                        // Reaching hwldax means the buffered text is exhausted.
                        if (pos == yfhlag.hwldax)
                        {
                            yfhlcx = new fveddk.emkeqp(outOrChars, chars, pos, rcount, rpos, orChars, c);
                            yfhlcw = fveddk.emkeqq.dmwkoq;
                            return yfhlcy;
                        }
                        yfhlcx = new fveddk.emkeqp(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        yfhlcw = fveddk.emkeqq.dmwkop;
                        return yfhlcy;
                }
            }
        }

        private fvedav<int, int, int, bool> kovtmj(int outOrChars, int pos)
        {
            return new fvedav<int, int, int, bool>(pos, pos, outOrChars, true);
        }

        /// <summary>
        /// Closes the run from hwldaw up to pos and moves hwldaw to pos for the next scan.
        /// </summary>
        private fvedav<int, int, int, bool> kovtmk(int pos, int rcount, int rpos, int orChars, char c)
        {
            if (yfhlca == 0 && rcount > 0)
            {
                // Shifts the last segment, from the final counted CR up to pos, as in kovtmf.
                kovtga(rpos + rcount, rpos, pos - rpos - rcount);
            }
            int startPos = yfhlag.hwldaw;
            // The end is pulled back by rcount, one for each CR compacted out. With the CRs at 1
            // and 4 and '<' at 7, the end is 5.
            int endPos = pos - rcount;
            yfhlag.hwldaw = pos;
            return new fvedav<int, int, int, bool>(startPos, endPos, orChars, c == '<');
        }

        private Task kovtmo()
        {
            yfhlcd = 0;
            // For any yfhlbr other than igfdbs(59), yfhlai moves into yfhlah and yfhlaj into
            // yfhlai, and nothing is awaited. Otherwise the work goes to kovtmn.
            if ((int)yfhlbr != fvedlp.igfdbs(59))
            {
                yfhlah = yfhlai;
                yfhlai = yfhlaj;
                return Task.CompletedTask;
            }
            return kovtmn();
        }
    }
}
