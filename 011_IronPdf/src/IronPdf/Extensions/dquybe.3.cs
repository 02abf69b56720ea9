/*
 * Scans a character buffer for a run of text, ORing every scanned character into a mask, and
 * reports the run as a node whose type wwwmac picks from that mask. The scan in wwwmdt runs
 * synchronously until it meets a character or buffer boundary it cannot settle inline. It then
 * saves all its locals into fhhtsp, stores a resume code in fhhtso and returns fhhtsq. wwwmdr
 * repeatedly tests the returned task with dquxys.bxcgjv, restores the locals and dispatches on
 * fhhtso to the next step. It falls back to the async wrapper wwwmds only when a step's task needs
 * awaiting.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class dquybe : dquyaz, dquxzc, dquxzd
    {
        /// <summary>
        /// Packs position, character and function into an xvlhyu state struct and starts it; the
        /// returned task completes when that state body finishes.
        /// </summary>
        private System.Threading.Tasks.Task wwwmdn(int position, char character, dquybe.xvlhxp function)
        {
            dquybe.xvlhyu stateMachine = default(dquybe.xvlhyu);
            System.Runtime.CompilerServices.AsyncTaskMethodBuilder builder = default(System.Runtime.CompilerServices.AsyncTaskMethodBuilder);
            stateMachine.dmwyxf = this;
            stateMachine.dmwyxe = position;
            stateMachine.dmwyxg = character;
            stateMachine.dmwyxj = function;
            stateMachine.dmwyxd = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            // The state field starts at -1 so the first step run by Start begins at the body's
            // entry point.
            stateMachine.dmwyxc = -1;
            builder = stateMachine.dmwyxd;
            // Start runs the first step synchronously on the calling thread, so work up to the
            // first incomplete await happens before this method returns.
            builder.Start<dquybe.xvlhyu>(ref stateMachine);
            return stateMachine.dmwyxd.Task;
        }

        /// <summary>
        /// Finds and reports one text node: the result task comes from dquxys.tgaubh when a node
        /// was reported, from wwwmdq when nothing is reported, and from wwwmdp when the work is
        /// deferred or unfinished.
        /// </summary>
        private System.Threading.Tasks.Task<bool> wwwmdo()
        {
            // The character mask is seeded from dquyjj.rdaihh(0) and later replaced by the mask
            // the scan returns.
            int orChars = dquyjj.rdaihh(0);
            // Any nonzero fhhtrs skips the synchronous path entirely and defers to wwwmdp with no
            // pending task.
            if (fhhtrs != 0)
            {
                return wwwmdp(null);
            }
            // fhhtps.rlwceb is called with the fhhtpy values before scanning, so it sees them as
            // they were before wwwmdr moves hpwgpq.
            fhhtps.rlwceb(fhhtpy.rmwonw, fhhtpy.rmwonx);
            dquxyg<dquxyp<int, int, int, bool>> parseTextTask = wwwmdr(orChars);
            // hrsnza false means the scan suspended on a real await, so its pending task is handed
            // to wwwmdp to finish asynchronously.
            if (!parseTextTask.hrsnza)
            {
                return wwwmdp(parseTextTask.kepnjj());
            }
            dquxyp<int, int, int, bool> result = parseTextTask.hrsnzd;
            int startPos = result.vnmpgm;
            int endPos = result.vnmpgn;
            orChars = result.vnmpgo;
            bool fullValue = result.vnmpgp;
            // A result without the full-value flag is not reported here; the rest goes through
            // wwwmdp.
            if (!fullValue)
            {
                return wwwmdp(parseTextTask.kepnjj());
            }
            // An empty span produces no node, e.g. startPos 12 and endPos 12 return wwwmdq.
            if (endPos - startPos == 0)
            {
                return wwwmdq();
            }
            // wwwmac maps the ORed mask of every scanned character to a node type; None means the
            // span is dropped.
            System.Xml.XmlNodeType nodeType = wwwmac(orChars);
            if (nodeType == System.Xml.XmlNodeType.None)
            {
                return wwwmdq();
            }
            // The node covers startPos up to endPos in hpwgpp, e.g. startPos 10 and endPos 14 pass
            // length 4.
            fhhtps.rlwcee(nodeType, fhhtpy.hpwgpp, startPos, endPos - startPos);
            return dquxys.tgaubh;
        }

        private System.Threading.Tasks.Task<bool> wwwmdq()
        {
            return dquxys.tgaubi;
        }

        /// <summary>
        /// Drives the resumable scan without allocating an async state machine unless a step must
        /// really await.
        /// </summary>
        private dquxyg<dquxyp<int, int, int, bool>> wwwmdr(int outOrChars)
        {
            // The first step scans hpwgpp from hpwgpq with no pending run (count rdaihh(0), run
            // position -1) and a fresh mask.
            System.Threading.Tasks.Task<dquxyp<int, int, int, bool>> task = wwwmdt(outOrChars, fhhtpy.hpwgpp, fhhtpy.hpwgpq, dquyjj.rdaihh(0), -1, outOrChars, (char)dquyjj.rdaihh(0));
            while (true)
            {
                // When bxcgjv reports the task cannot be resumed inline, wwwmds awaits it and the
                // wrapper carries that task instead of a value.
                if (!dquxys.bxcgjv(task))
                {
                    return new dquxyg<dquxyp<int, int, int, bool>>(wwwmds(task));
                }
                // The saved locals overwrite the parameters, so outOrChars only seeds the first
                // step and each later step continues exactly where the last one stopped.
                outOrChars = fhhtsp.qqpnyc;
                char[] chars = fhhtsp.qqpnyd;
                int pos = fhhtsp.qqpnye;
                int rcount = fhhtsp.qqpnyf;
                int rpos = fhhtsp.qqpnyg;
                int orChars = fhhtsp.qqpnyh;
                char ch = fhhtsp.qqpnyi;
                // fhhtso names the step to run next; the last two codes end the loop with a
                // synchronous result.
                switch (fhhtso)
                {
                    case dquybe.xvlhxl.ryrrny:
                        task = wwwmdt(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                        break;
                    case dquybe.xvlhxl.ryrrnz:
                        task = wwwmdu(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                        break;
                    case dquybe.xvlhxl.ryrroa:
                        task = wwwmdv(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                        break;
                    case dquybe.xvlhxl.ryrrob:
                        task = wwwmdw(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                        break;
                    case dquybe.xvlhxl.ryrroc:
                        return new dquxyg<dquxyp<int, int, int, bool>>(wwwmdx(outOrChars, pos));
                    case dquybe.xvlhxl.ryrrod:
                        return new dquxyg<dquxyp<int, int, int, bool>>(wwwmdy(pos, rcount, rpos, orChars, ch));
                }
            }
        }

        /// <summary>
        /// Builds and starts the xvlhyw state struct around the pending task; its result becomes
        /// this method's result.
        /// </summary>
        private System.Threading.Tasks.Task<dquxyp<int, int, int, bool>> wwwmds(System.Threading.Tasks.Task<dquxyp<int, int, int, bool>> task)
        {
            dquybe.xvlhyw stateMachine = default(dquybe.xvlhyw);
            System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>> builder = default(System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>);
            stateMachine.kvejxk = this;
            stateMachine.kvejxj = task;
            stateMachine.kvejxi = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>.Create();
            stateMachine.kvejxh = -1;
            builder = stateMachine.kvejxi;
            builder.Start<dquybe.xvlhyw>(ref stateMachine);
            return stateMachine.kvejxi.Task;
        }

        /// <summary>
        /// Main scan loop; every exit saves the locals into fhhtsp, sets a resume code in fhhtso
        /// and returns fhhtsq for wwwmdr to inspect.
        /// </summary>
        private System.Threading.Tasks.Task<dquxyp<int, int, int, bool>> wwwmdt(int outOrChars, char[] chars, int pos, int rcount, int rpos, int orChars, char ch)
        {
            while (true)
            {
                // Characters accepted by fhhtow.cfaufo join the mask and are consumed without
                // further checks.
                if (fhhtow.cfaufo(ch = chars[pos]))
                {
                    orChars |= ch;
                    pos += dquyjj.rdaihh(1);
                    continue;
                }
                if (ch <= (uint)dquyjj.rdaihh(98))
                {
                    // Characters up to rdaihh(98) are dispatched by their offset from rdaihh(31);
                    // offsets 2 and 3 and unmatched ones fall through to the end-of-run exit.
                    switch (ch - dquyjj.rdaihh(31))
                    {
                        case 0:
                            pos += dquyjj.rdaihh(1);
                            continue;
                        case 1:
                            pos += dquyjj.rdaihh(1);
                            // After consuming this character, wwwlzt is told the new position.
                            wwwlzt(pos);
                            continue;
                        case 2:
                        case 3:
                            break;
                        case 4:
                            // A two-character pair ending in rdaihh(14) is collapsed to one
                            // character by dropping its first character, unless hpwgqi is set or
                            // fhhtrs is nonzero.
                            if (chars[pos + dquyjj.rdaihh(1)] == dquyjj.rdaihh(14))
                            {
                                if (!fhhtpy.hpwgqi && fhhtrs == 0)
                                {
                                    // At the very start of the run the dropped character is
                                    // skipped by advancing hpwgpq; later ones grow a gap tracked
                                    // by rpos and rcount.
                                    if (pos - fhhtpy.hpwgpq > dquyjj.rdaihh(0))
                                    {
                                        if (rcount == 0)
                                        {
                                            rcount = dquyjj.rdaihh(1);
                                            rpos = pos;
                                        }
                                        else
                                        {
                                            // Passes the characters between the gap and pos to
                                            // wwwlxo with destination rpos; e.g. rpos 5, rcount 1,
                                            // pos 9 gives wwwlxo(6, 5, 3), then rpos 8 and rcount
                                            // 2.
                                            wwwlxo(rpos + rcount, rpos, pos - rpos - rcount);
                                            rpos = pos - rcount;
                                            rcount += dquyjj.rdaihh(1);
                                        }
                                    }
                                    else
                                    {
                                        fhhtpy.hpwgpq += dquyjj.rdaihh(1);
                                    }
                                }
                                pos += dquyjj.rdaihh(2);
                            }
                            else
                            {
                                // When the following character lies at or beyond hpwgpr and hpwgqe
                                // is not set, the pair cannot be checked yet, so the scan suspends
                                // with resume code 3.
                                if (pos + dquyjj.rdaihh(1) >= fhhtpy.hpwgpr && !fhhtpy.hpwgqe)
                                {
                                    fhhtsp = new dquybe.xvlhxk(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                                    fhhtso = (dquybe.xvlhxl)dquyjj.rdaihh(3);
                                    return fhhtsq;
                                }
                                if (!fhhtpy.hpwgqi)
                                {
                                    // A lone character is rewritten in place to the rdaihh(14)
                                    // value, so both forms leave the same character in the buffer.
                                    chars[pos] = (char)dquyjj.rdaihh(14);
                                }
                                pos += dquyjj.rdaihh(1);
                            }
                            // Both the pair and the lone form report the new position to wwwlzt.
                            wwwlzt(pos);
                            continue;
                        default:
                            if (ch == dquyjj.rdaihh(98))
                            {
                                fhhtsp = new dquybe.xvlhxk(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                                fhhtso = (dquybe.xvlhxl)dquyjj.rdaihh(1);
                                return fhhtsq;
                            }
                            break;
                    }
                }
                else if (ch == dquyjj.rdaihh(50))
                {
                    fhhtsp = new dquybe.xvlhxk(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                    fhhtso = (dquybe.xvlhxl)dquyjj.rdaihh(26);
                    return fhhtsq;
                }
                else if (ch == dquyjj.rdaihh(141))
                {
                    // Fewer than rdaihh(3) characters before hpwgpr means the three-character
                    // check below could read past the filled part, so the scan suspends unless
                    // hpwgqe is set.
                    if (fhhtpy.hpwgpr - pos < dquyjj.rdaihh(3) && !fhhtpy.hpwgqe)
                    {
                        fhhtsp = new dquybe.xvlhxk(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                        fhhtso = (dquybe.xvlhxl)dquyjj.rdaihh(3);
                        return fhhtsq;
                    }
                    // Only the exact three-character sequence triggers wwwlwi; the character
                    // itself is still consumed as text.
                    if (chars[pos + dquyjj.rdaihh(1)] == dquyjj.rdaihh(141) && chars[pos + dquyjj.rdaihh(2)] == dquyjj.rdaihh(113))
                    {
                        wwwlwi(pos, dquxyr.vvcutz);
                    }
                    orChars |= dquyjj.rdaihh(141);
                    pos += dquyjj.rdaihh(1);
                    continue;
                }

                fhhtsp = new dquybe.xvlhxk(outOrChars, chars, pos, rcount, rpos, orChars, ch);
                // Reaching hpwgpr suspends with the same code as the boundary cases above; any
                // other stopping character uses code 2.
                if (pos == fhhtpy.hpwgpr)
                {
                    fhhtso = (dquybe.xvlhxl)dquyjj.rdaihh(3);
                }
                else
                {
                    fhhtso = (dquybe.xvlhxl)dquyjj.rdaihh(2);
                }
                return fhhtsq;
            }
        }

        /// <summary>
        /// Builds and starts the xvlhyx state struct with the full saved scan state; its task
        /// carries the step's result.
        /// </summary>
        private System.Threading.Tasks.Task<dquxyp<int, int, int, bool>> wwwmdu(int outOrChars, char[] chars, int pos, int rcount, int rpos, int orChars, char ch)
        {
            dquybe.xvlhyx stateMachine = default(dquybe.xvlhyx);
            System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>> builder = default(System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>);
            stateMachine.ttcvlk = this;
            stateMachine.ttcvlq = outOrChars;
            stateMachine.ttcvlo = chars;
            stateMachine.ttcvll = pos;
            stateMachine.ttcvlm = rcount;
            stateMachine.ttcvln = rpos;
            stateMachine.ttcvlp = orChars;
            stateMachine.ttcvlr = ch;
            stateMachine.ttcvlj = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>.Create();
            stateMachine.ttcvli = -1;
            builder = stateMachine.ttcvlj;
            builder.Start<dquybe.xvlhyx>(ref stateMachine);
            return stateMachine.ttcvlj.Task;
        }

        /// <summary>
        /// Same hand-off as wwwmdu, but through the xvlhyy state struct.
        /// </summary>
        private System.Threading.Tasks.Task<dquxyp<int, int, int, bool>> wwwmdv(int outOrChars, char[] chars, int pos, int rcount, int rpos, int orChars, char ch)
        {
            dquybe.xvlhyy stateMachine = default(dquybe.xvlhyy);
            System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>> builder = default(System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>);
            stateMachine.yiuqbx = this;
            stateMachine.yiuqby = outOrChars;
            stateMachine.yiuqbv = chars;
            stateMachine.yiuqbw = pos;
            stateMachine.yiuqbz = rcount;
            stateMachine.yiuqca = rpos;
            stateMachine.yiuqcb = orChars;
            stateMachine.yiuqcc = ch;
            stateMachine.yiuqbu = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>.Create();
            stateMachine.yiuqbt = -1;
            builder = stateMachine.yiuqbu;
            builder.Start<dquybe.xvlhyy>(ref stateMachine);
            return stateMachine.yiuqbu.Task;
        }

        /// <summary>
        /// Same hand-off as wwwmdu, but through the xvlhyz state struct.
        /// </summary>
        private System.Threading.Tasks.Task<dquxyp<int, int, int, bool>> wwwmdw(int outOrChars, char[] chars, int pos, int rcount, int rpos, int orChars, char ch)
        {
            dquybe.xvlhyz stateMachine = default(dquybe.xvlhyz);
            System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>> builder = default(System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>);
            stateMachine.fskiof = this;
            stateMachine.fskiog = outOrChars;
            stateMachine.fskioh = chars;
            stateMachine.fskioe = pos;
            stateMachine.fskioi = rcount;
            stateMachine.fskioj = rpos;
            stateMachine.fskiok = orChars;
            stateMachine.fskiol = ch;
            stateMachine.fskiod = System.Runtime.CompilerServices.AsyncTaskMethodBuilder<dquxyp<int, int, int, bool>>.Create();
            stateMachine.fskioc = -1;
            builder = stateMachine.fskiod;
            builder.Start<dquybe.xvlhyz>(ref stateMachine);
            return stateMachine.fskiod.Task;
        }

        /// <summary>
        /// Yields an empty span at pos with the accumulated mask, e.g. pos 20 gives start 20 and
        /// end 20, which wwwmdo turns into wwwmdq when the flag is set.
        /// </summary>
        private dquxyp<int, int, int, bool> wwwmdx(int outOrChars, int pos)
        {
            return new dquxyp<int, int, int, bool>(pos, pos, outOrChars, dquyjj.rdaihh(1) != 0);
        }
    }
}
