/*
 * Holds an in-place routine that compacts runs of one marker character, two plain array-copy
 * helpers, and the async reading logic of tmlekn. Every public member first calls xltwcu, which
 * throws unless budvin is set. xltwhg advances by switching on the state field budviq: some states
 * change fields and loop again, and others hand off to helper tasks. Its async paths continue
 * through lazily cached delegates. The two read methods validate the caller's buffer, then either
 * copy immediately or advance first and give up when advancing fails or when budvkk holds an
 * unexpected value.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class tmlekn : tmleki, tmleil, tmleim
    {
        /// <summary>
        /// Compacts chars[start..start+length) in place and shrinks length. Leading and trailing
        /// runs of the cilcdv(37) marker are dropped, and an interior run keeps only its last
        /// marker. offset counts the characters removed so far, and every kept character moves left
        /// by that amount. If a run of three markers sits inside the text, offset grows by j - i -
        /// cilcdv(2), and i jumps to the run's last marker, which is then copied down.
        /// </summary>
        internal static void xltwcr(char[] chars, int start, ref int length)
        {
            // An empty or non-positive length has nothing to compact, and returning here keeps
            // chars[pos] below from being read out of range.
            if (length <= tmless.cilcdv(0))
            {
                return;
            }
            int pos = start;
            int end = start + length;
            // Skips the leading markers; if the whole range is markers, length is set to cilcdv(2)
            // instead of going on.
            while (chars[pos] == tmless.cilcdv(37))
            {
                pos += tmless.cilcdv(2);
                if (pos == end)
                {
                    length = tmless.cilcdv(2);
                    return;
                }
            }
            int offset = pos - start;
            for (int i = pos; i < end; i += tmless.cilcdv(2))
            {
                char c;
                if ((c = chars[i]) == tmless.cilcdv(37))
                {
                    int j = i + tmless.cilcdv(2);
                    while (j < end && chars[j] == tmless.cilcdv(37))
                    {
                        j += tmless.cilcdv(2);
                    }
                    // A run that reaches the end is trailing, so its whole width is dropped and
                    // copying stops.
                    if (j == end)
                    {
                        offset += j - i;
                        break;
                    }
                    if (j > i + tmless.cilcdv(2))
                    {
                        offset += j - i - tmless.cilcdv(2);
                        i = j - tmless.cilcdv(2);
                    }
                }
                chars[i - offset] = c;
            }
            length -= offset;
        }

        internal static void xltwcs(char[] source, int sourceIndex, char[] destination, int destinationIndex, int count)
        {
            Array.Copy(source, sourceIndex, destination, destinationIndex, count);
        }

        internal static void xltwct(byte[] source, int sourceIndex, byte[] destination, int destinationIndex, int count)
        {
            Array.Copy(source, sourceIndex, destination, destinationIndex, count);
        }

        /// <summary>
        /// Guard that every public entry point calls first; it throws unless budvin is set.
        /// </summary>
        private void xltwcu()
        {
            if (!budvin)
            {
                throw new InvalidOperationException(tmleia.fqxoea);
            }
        }

        public override Task<string> xltwhf()
        {
            xltwcu();
            // From state value cilcdv(36) upward, the value comes from the asynchronous xltwcv;
            // below that, the current budvij's redrsz is returned as an already-completed task.
            if ((int)budviq >= tmless.cilcdv(36))
            {
                return xltwcv();
            }
            return Task.FromResult(budvij.redrsz);
        }

        /// <summary>
        /// Picks a helper task by budvio.aykkuy; any other kind gives a completed task, so nothing
        /// is awaited.
        /// </summary>
        private Task xltwcw()
        {
            switch (budvio.aykkuy)
            {
                case obulob.sqyjnr:
                    return xltwcx();
                case obulob.sqyjns:
                    return xltwcy();
                case obulob.sqyjnt:
                    return xltwcz();
                default:
                    return Task.CompletedTask;
            }
        }

        public override Task<bool> xltwhg()
        {
            xltwcu();
            // While budvio is set, its pending work is run first, and the cached delegate then
            // resumes with this instance once that task ends.
            if (budvio != null)
            {
                Task task = xltwcw();
                Func<tmlekn, Task<bool>> func;
                // The delegate is created once and stored in a static curm field, so later calls
                // reuse it instead of allocating.
                if ((func = curm.cvec) == null)
                {
                    func = (curm.cvec = new Func<tmlekn, Task<bool>>(curm.cveb.jogiub));
                }
                return tmleib.xkokfd(task, func, this);
            }
            // Only states that produce a result or start a helper task return; the others update
            // budviq, budvij or budviu and loop again.
            while (true)
            {
                switch (budviq)
                {
                    case obulnv.olnrgt:
                        return xltwdy();
                    case obulnv.olnrgu:
                        xltvxv(tmleia.fqxoex);
                        return tmleib.lyndkf;
                    case obulnv.olnrgv:
                        // Sets budvkk to the value the read methods require before letting them
                        // continue, then resumes the state saved in budvir.
                        budvkk = (tmlejt)tmless.cilcdv(2);
                        budviq = budvir;
                        continue;
                    case obulnv.olnrgw:
                        return xltwda();
                    case obulnv.olnrgx:
                        return xltwds();
                    case obulnv.olnrgy:
                        xltwba();
                        // Moves budviu forward and builds a fresh budvij for that position before
                        // resetting the state.
                        budviu += tmless.cilcdv(2);
                        budvij = xltwaq(budviu, budviu);
                        budviq = (obulnv)tmless.cilcdv(0);
                        continue;
                    case obulnv.olnrgz:
                        xltwav();
                        budviq = budvir;
                        continue;
                    case obulnv.olnrha:
                        budvij = budvit[budviu];
                        budvij.redrsw = tmless.cilcdv(0) != 0;
                        xltwba();
                        xltwav();
                        budviq = budvir;
                        continue;
                    case obulnv.olnrhb:
                        xltwba();
                        budvij = budvit[budviu];
                        // The next state depends on whether budviu is zero.
                        budviq = (obulnv)(budviu != 0 ? tmless.cilcdv(0) : tmless.cilcdv(1));
                        continue;
                    case obulnv.olnrhc:
                    case obulnv.olnrhd:
                    case obulnv.olnrhe:
                        return tmleib.lyndkf;
                    case obulnv.olnrhf:
                    case obulnv.olnrhg:
                    case obulnv.olnrhh:
                        continue;
                    case obulnv.olnrhi:
                        xltwax();
                        return tmleib.lyndkf;
                    case obulnv.olnrhj:
                        {
                            Task task2 = xltwfe();
                            Func<tmlekn, Task<bool>> func2;
                            if ((func2 = curm.cved) == null)
                            {
                                func2 = (curm.cved = new Func<tmlekn, Task<bool>>(curm.cveb.jogiuc));
                            }
                            return tmleib.xkokfd(task2, func2, this);
                        }
                    case obulnv.olnrhk:
                        xltvya();
                        budvij = budvit[budviu];
                        continue;
                    case obulnv.olnrhl:
                        {
                            Task task3 = xltwff();
                            Func<tmlekn, Task<bool>> func3;
                            if ((func3 = curm.cvee) == null)
                            {
                                func3 = (curm.cvee = new Func<tmlekn, Task<bool>>(curm.cveb.jogiud));
                            }
                            return tmleib.xkokfd(task3, func3, this);
                        }
                    case obulnv.olnrhm:
                        {
                            Task task4 = xltwfg();
                            Func<tmlekn, Task<bool>> func4;
                            if ((func4 = curm.cvef) == null)
                            {
                                func4 = (curm.cvef = new Func<tmlekn, Task<bool>>(curm.cveb.jogiue));
                            }
                            return tmleib.xkokfd(task4, func4, this);
                        }
                    case obulnv.olnrhn:
                        {
                            Task task5 = xltwfh();
                            Func<tmlekn, Task<bool>> func5;
                            if ((func5 = curm.cveg) == null)
                            {
                                func5 = (curm.cveg = new Func<tmlekn, Task<bool>>(curm.cveb.jogiuf));
                            }
                            return tmleib.xkokfd(task5, func5, this);
                        }
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Called when an awaited step ends; budvjv is taken from budvip.euftcj either way. When
        /// finished, it returns the completed result lyndke; otherwise it calls xltwhg again to
        /// keep advancing.
        /// </summary>
        private Task<bool> xltwdc(bool finished)
        {
            if (finished)
            {
                budvjv = budvip.euftcj;
                return tmleib.lyndke;
            }
            budvjv = budvip.euftcj;
            return xltwhg();
        }

        public override Task<int> xltwhi(byte[] buffer, int index, int count)
        {
            xltwcu();
            if (buffer == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(735144));
            }
            if (count < tmless.cilcdv(0))
            {
                throw new ArgumentOutOfRangeException(tmlesr.cilcds(735063));
            }
            if (index < tmless.cilcdv(0))
            {
                throw new ArgumentOutOfRangeException(tmlesr.cilcds(735069));
            }
            // Comparing buffer.Length - index with count avoids the int overflow that index +
            // count could cause.
            if (buffer.Length - index < count)
            {
                throw new ArgumentOutOfRangeException(tmlesr.cilcds(735063));
            }
            // In state cilcdv(77), the read is direct when budvjz equals budvkd. Otherwise
            // execution skips to xltwcj before reading.
            if ((int)budviq == tmless.cilcdv(77))
            {
                if (budvjz == budvkd)
                {
                    return xltwgg(buffer, index, count);
                }
            }
            else
            {
                // Any other budvkk value makes the read return lyndkg without touching the buffer.
                if ((int)budvkk != tmless.cilcdv(2))
                {
                    return tmleib.lyndkg;
                }
                // State cilcdv(46) belongs to the other read method, xltwhj, so reading here is
                // refused.
                if ((int)budviq == tmless.cilcdv(46))
                {
                    throw new InvalidOperationException(tmleia.fqxogs);
                }
                if (!tmleki.esfary(budvij.obkvmr))
                {
                    throw esfasc(tmlesr.cilcds(735067));
                }
                Task<bool> task = xltwgd();
                // A task that has not completed continues in xltwdd, so the caller is never
                // blocked. A completed task whose result is false means nothing is left to read.
                if (!tmleib.xkokew(task))
                {
                    return xltwdd(task, buffer, index, count);
                }
                if (!task.Result)
                {
                    return tmleib.lyndkg;
                }
            }
            xltwcj();
            return xltwgg(buffer, index, count);
        }

        /// <summary>
        /// Mirrors xltwhi with the two direct-read states swapped. It also checks budvij.obkvmr
        /// against cilcdv(2) instead of using esfary, and it advances with xltwge and reads with
        /// xltwgh.
        /// </summary>
        public override Task<int> xltwhj(byte[] buffer, int index, int count)
        {
            xltwcu();
            if (buffer == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(735095));
            }
            if (count < tmless.cilcdv(0))
            {
                throw new ArgumentOutOfRangeException(tmlesr.cilcds(735102));
            }
            if (index < tmless.cilcdv(0))
            {
                throw new ArgumentOutOfRangeException(tmlesr.cilcds(735076));
            }
            if (buffer.Length - index < count)
            {
                throw new ArgumentOutOfRangeException(tmlesr.cilcds(735102));
            }
            if ((int)budviq == tmless.cilcdv(46))
            {
                if (budvjz == budvkd)
                {
                    return xltwgh(buffer, index, count);
                }
            }
            else
            {
                if ((int)budvkk != tmless.cilcdv(2))
                {
                    return tmleib.lyndkg;
                }
                // State cilcdv(77) is the state xltwhi reads directly in, so this method refuses
                // it.
                if ((int)budviq == tmless.cilcdv(77))
                {
                    throw new InvalidOperationException(tmleia.fqxogs);
                }
                if ((int)budvij.obkvmr != tmless.cilcdv(2))
                {
                    throw esfasd(tmlesr.cilcds(735074));
                }
                Task<bool> task = xltwge();
                if (!tmleib.xkokew(task))
                {
                    return xltwde(task, buffer, index, count);
                }
                if (!task.Result)
                {
                    return tmleib.lyndkg;
                }
            }
            // Runs after the advance succeeds, or in state cilcdv(46) when budvjz and budvkd
            // differ, and precedes the copy.
            xltwcj();
            return xltwgh(buffer, index, count);
        }
    }
}
