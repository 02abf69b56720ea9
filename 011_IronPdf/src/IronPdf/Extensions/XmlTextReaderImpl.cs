/*
 * Scans a run of character data in the reader's buffer and, when it yields a non-empty range,
 * records that range as a text node whose type comes from the OR of its characters. ParseTextAsync
 * calls ParseTextValueAsync, which runs ScanTextAsync and three other step methods in a loop. Each
 * step stops by saving its locals in hndaib and a next-step code in hndaia, then returning hndaic,
 * and the loop reads both back to choose what runs next. A step whose task has not completed is
 * handed back wrapped rather than inspected. NoTextValue and PartialTextValue turn the saved
 * positions into the final start, end, OR value and completeness flag.
 */
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class XmlTextReaderImpl
    {
        private Task<bool> ParseTextAsync()
        {
            // This value is only the starting accumulator passed to the scan; the scan's result
            // replaces it before the node type is chosen.
            int orChars = esyylg.vnctql(0);

            // outside full parsing mode the text is skipped
            if (hndahe != default(jjyovv))
            {
                return fphhzz(null);
            }

            // Called with the position fields as they stand before scanning, which later moves
            // hndafk.vobwif.
            hndafe.upkfgm(hndafk.pnjihs, hndafk.pnjiht);

            esyyad<esyyam<int, int, int, bool>> parseTask = ParseTextValueAsync(orChars);
            // A scan still pending is returned through fphhzz instead of being read here.
            if (!parseTask.rxhgrt)
            {
                return fphhzz(parseTask.avqweu());
            }

            esyyam<int, int, int, bool> result = parseTask.rxhgrw;
            int startPos = result.rrrrih;
            int endPos = result.rrrrii;
            orChars = result.rrrrij;
            bool fullValue = result.rrrrik;

            // An incomplete value goes back through fphhzz in the same way as a pending scan.
            if (!fullValue)
            {
                return fphhzz(parseTask.avqweu());
            }

            // A zero-length range, for example start 10 and end 10, creates no node.
            if (endPos - startPos == 0)
            {
                return IgnoreTextNodeAsync();
            }

            // The node type depends only on the bits ORed together from the scanned characters,
            // and a None result also drops the node.
            XmlNodeType nodeType = fphhwm(orChars);
            if (nodeType == XmlNodeType.None)
            {
                return IgnoreTextNodeAsync();
            }

            // The length is endPos - startPos, so start 10 and end 25 record 15 buffer characters.
            hndafe.upkfgp(nodeType, hndafk.vobwie, startPos, endPos - startPos);
            return esyyap.ovsqrz;
        }

        private Task<bool> IgnoreTextNodeAsync()
        {
            return esyyap.ovsqsa;
        }

        /// <summary>
        /// Loops over scan steps until one is left pending or the saved next-step code names one of
        /// the two result builders.
        /// </summary>
        private esyyad<esyyam<int, int, int, bool>> ParseTextValueAsync(int outOrChars)
        {
            Task<esyyam<int, int, int, bool>> task = ScanTextAsync(outOrChars, hndafk.vobwie, hndafk.vobwif, esyylg.vnctql(0), -1, outOrChars, (char)esyylg.vnctql(0));

            while (true)
            {
                // A task that has not completed ends the loop, and fphiac wraps it so the caller
                // sees a pending value.
                if (!esyyap.aifqvw(task))
                {
                    return new esyyad<esyyam<int, int, int, bool>>(fphiac(task));
                }

                // Each completed step left its locals in hndaib, and they are reloaded so the next
                // step resumes exactly where the last one stopped.
                outOrChars = hndaib.mujrfq;
                char[] chars = hndaib.mujrfr;
                int pos = hndaib.mujrfs;
                int rcount = hndaib.mujrft;
                int rpos = hndaib.mujrfu;
                int orChars = hndaib.mujrfv;
                char c = hndaib.mujrfw;

                // hndaia was written by the step that just returned, and only the last two cases
                // leave the loop.
                switch (hndaia)
                {
                    case jjyowd.ljdnhp:
                        task = ScanTextAsync(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case jjyowd.ljdnhq:
                        task = fphiae(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case jjyowd.ljdnhr:
                        task = fphiaf(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case jjyowd.ljdnhs:
                        task = fphiag(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        break;
                    case jjyowd.ljdnht:
                        return new esyyad<esyyam<int, int, int, bool>>(NoTextValue(outOrChars, pos));
                    case jjyowd.ljdnhu:
                        return new esyyad<esyyam<int, int, int, bool>>(PartialTextValue(pos, rcount, rpos, orChars, c));
                }
            }
        }

        /// <summary>
        /// Walks chars from pos, ORing character bits into orChars. It stops whenever a character
        /// needs another step or more data, saving state for ParseTextValueAsync to resume.
        /// </summary>
        private Task<esyyam<int, int, int, bool>> ScanTextAsync(int outOrChars, char[] chars, int pos, int rcount, int rpos, int orChars, char c)
        {
            while (true)
            {
                c = chars[pos];
                // Characters accepted by hcnlgc add their bits to orChars and are skipped without
                // further checks.
                if (hndaei.hcnlgc(c))
                {
                    orChars |= c;
                    pos += esyylg.vnctql(2);
                    continue;
                }

                // Only characters at or below this bound reach the offset cases, and the offset
                // from the base value selects the case.
                if (c <= esyylg.vnctql(92))
                {
                    int offset = c - esyylg.vnctql(32);
                    if (offset == 0)
                    {
                        pos += esyylg.vnctql(2);
                        continue;
                    }

                    if (offset == 1)
                    {
                        pos += esyylg.vnctql(2);
                        fphhwd(pos);
                        continue;
                    }

                    if (offset == 4)
                    {
                        // line break made of two characters
                        if (chars[pos + esyylg.vnctql(2)] == esyylg.vnctql(16))
                        {
                            if (!hndafk.vobwix && hndahe == default(jjyovv))
                            {
                                if (pos - hndafk.vobwif > esyylg.vnctql(0))
                                {
                                    // rpos and rcount mark a gap of rcount characters at rpos.
                                    // Each later pair shifts the text between the gap and pos back
                                    // over it. For example, with rpos 4 and rcount 2, a pair at
                                    // pos 9 moves the characters at 6..8 to 4..6, and rpos becomes
                                    // 7.
                                    if (rcount == 0)
                                    {
                                        rcount = esyylg.vnctql(2);
                                        rpos = pos;
                                    }
                                    else
                                    {
                                        fphhty(rpos + rcount, rpos, pos - rpos - rcount);
                                        rpos = pos - rcount;
                                        rcount += esyylg.vnctql(2);
                                    }
                                }
                                else
                                {
                                    hndafk.vobwif += esyylg.vnctql(2);
                                }
                            }
                            pos += esyylg.vnctql(4);
                        }
                        else
                        {
                            // If the following character may lie at or past hndafk.vobwig and
                            // vobwit is not set, the scan saves its state instead of reading
                            // there.
                            if (pos + esyylg.vnctql(2) >= hndafk.vobwig && !hndafk.vobwit)
                            {
                                hndaib = new jjyowc(outOrChars, chars, pos, rcount, rpos, orChars, c);
                                hndaia = (jjyowd)esyylg.vnctql(5);
                                return hndaic;
                            }

                            if (!hndafk.vobwix)
                            {
                                // The single character is overwritten in place unless vobwix is
                                // set.
                                chars[pos] = (char)esyylg.vnctql(16);
                            }
                            pos += esyylg.vnctql(2);
                        }
                        fphhwd(pos);
                        continue;
                    }

                    // This character needs a separate step, so the scan stops with its state
                    // saved.
                    if (offset != 2 && offset != 3 && c == esyylg.vnctql(92))
                    {
                        hndaib = new jjyowc(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        hndaia = (jjyowd)esyylg.vnctql(2);
                        return hndaic;
                    }
                }
                else if (c == esyylg.vnctql(63))
                {
                    hndaib = new jjyowc(outOrChars, chars, pos, rcount, rpos, orChars, c);
                    hndaia = (jjyowd)esyylg.vnctql(3);
                    return hndaic;
                }
                else if (c == esyylg.vnctql(137))
                {
                    // When too few characters remain to check the next two and vobwit is not set,
                    // the scan stops.
                    if (hndafk.vobwig - pos < esyylg.vnctql(5) && !hndafk.vobwit)
                    {
                        hndaib = new jjyowc(outOrChars, chars, pos, rcount, rpos, orChars, c);
                        hndaia = (jjyowd)esyylg.vnctql(5);
                        return hndaic;
                    }

                    // When the next two characters match, fphhss is notified of the sequence at
                    // pos, and scanning continues.
                    if (chars[pos + esyylg.vnctql(2)] == esyylg.vnctql(137) && chars[pos + esyylg.vnctql(4)] == esyylg.vnctql(109))
                    {
                        fphhss(pos, esyyao.alqgfk);
                    }
                    orChars |= esyylg.vnctql(137);
                    pos += esyylg.vnctql(2);
                    continue;
                }

                // Any other character ends the run, and stopping at hndafk.vobwig selects a
                // different next step than stopping at a character.
                hndaib = new jjyowc(outOrChars, chars, pos, rcount, rpos, orChars, c);
                if (pos == hndafk.vobwig)
                {
                    hndaia = (jjyowd)esyylg.vnctql(5);
                }
                else
                {
                    hndaia = (jjyowd)esyylg.vnctql(4);
                }
                return hndaic;
            }
        }

        private esyyam<int, int, int, bool> NoTextValue(int outOrChars, int pos)
        {
            // Start and end are both pos, so the range is empty.
            return new esyyam<int, int, int, bool>(pos, pos, outOrChars, esyylg.vnctql(2) != 0);
        }

        /// <summary>
        /// Closes any open gap by moving the last segment, then returns the range from the old
        /// hndafk.vobwif to pos minus the removed count and advances vobwif to pos. For example,
        /// vobwif 10, pos 30 and rcount 3 give 10 to 27. The value is marked complete only when the
        /// stopping character c matches the given value.
        /// </summary>
        private esyyam<int, int, int, bool> PartialTextValue(int pos, int rcount, int rpos, int orChars, char c)
        {
            if (hndahe == default(jjyovv) && rcount > esyylg.vnctql(0))
            {
                fphhty(rpos + rcount, rpos, pos - rpos - rcount);
            }

            int startPos = hndafk.vobwif;
            hndafk.vobwif = pos;
            int endPos = pos - rcount;
            int outOrChars = orChars;
            return new esyyam<int, int, int, bool>(startPos, endPos, outOrChars, c == esyylg.vnctql(63));
        }
    }
}
