/*
 * Part of the fveddw scanner: its methods read characters from the buffer eyipqb, from position
 * eyipqd up to the end index eyipqc. They move eyipqd forward and return a ptlrti token kind, and
 * they store the next scanner state in eyipqe and, where one is needed, a resume state in eyipqf.
 * gpasrj is the entry point: it skips a group of characters, updates counters on eyippv, and then
 * dispatches on eyipqe to one per-state handler such as gpasrk, gpasro, gpasrq or gpasrr. When a
 * handler runs out of buffered characters before it can decide, it calls gpastd and rescans from
 * the same position; if gpastd returns zero, it reports through gpastn. gpasrl, gpasrm and gpasrn
 * run a helper and then restore eyipqe from eyipqf, which completes the hand-off that other
 * handlers set up.
 */
using System.Resources;
using IronPdf.Extensions; 

namespace IronPdf.Extensions
{
    internal sealed partial class fveddw : fvedck
    {
        /// <summary>
        /// Skips leading characters, then returns whatever the handler for the current state eyipqe
        /// returns. The requireWhitespace flag makes it report through gpasto when none of the
        /// flag-setting characters came before the token.
        /// </summary>
        private ptlrti gpasrj(bool requireWhitespace)
        {
            // eyipqh records whether any skipped character came before the token; it is reset here
            // from table entry 0 and set from entry 1 by each skip branch below.
            eyipqh = fvedlp.igfdbs(0) != 0;
            while (true)
            {
                // Position eyipqd is read without a bounds test, because the '\0' branch below
                // treats a '\0' at eyipqc as the end of the buffered data.
                char current = eyipqb[eyipqd];
                bool needMore = false;
                // Characters above table entry 79 are tested separately, so the switch below only
                // ever sees characters at or below that entry.
                if (current > fvedlp.igfdbs(79))
                {
                    if (current == fvedlp.igfdbs(36))
                    {
                        eyipqh = fvedlp.igfdbs(1) != 0;
                        eyipqd += fvedlp.igfdbs(1);
                        continue;
                    }
                    // This character is skipped only when the character after it fails
                    // eyippy.yqbgqp; otherwise it falls through to the state dispatch as the start
                    // of a token.
                    if (current == fvedlp.igfdbs(97))
                    {
                        // Fewer than two characters remain, so the next character can't be tested
                        // yet; needMore sends control to the refill logic at the bottom.
                        if (eyipqc - eyipqd < fvedlp.igfdbs(2))
                        {
                            needMore = true;
                        }
                        else if (!eyippy.yqbgqp(eyipqb[eyipqd + fvedlp.igfdbs(1)]))
                        {
                            // When gptxdn is set, the character is skipped on its own; otherwise
                            // gpasth handles it, and the loop then rescans from wherever gpasth
                            // left eyipqd.
                            if (gptxdn)
                            {
                                eyipqd += fvedlp.igfdbs(1);
                                continue;
                            }
                            gpasth(fvedlp.igfdbs(1) != 0, fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(0) != 0);
                            continue;
                        }
                    }
                }
                else if (current == '\0')
                {
                    // A '\0' before eyipqc is a character inside the data, so it is handed to
                    // gpasts; a '\0' at eyipqc just means the buffer is used up.
                    if (eyipqd != eyipqc)
                    {
                        gpasts(eyipqb, eyipqc, eyipqd);
                    }
                    needMore = true;
                }
                else
                {
                    // The offset from table entry 31 selects three skip cases; any other value
                    // leaves the switch with needMore still false and goes on to the dispatch.
                    switch (current - fvedlp.igfdbs(31))
                    {
                        case 0:
                            eyipqh = fvedlp.igfdbs(1) != 0;
                            eyipqd += fvedlp.igfdbs(1);
                            continue;
                        // Like case 0, but the position just past the character is also passed to
                        // eyippv.uegoio.
                        case 1:
                            eyipqh = fvedlp.igfdbs(1) != 0;
                            eyipqd += fvedlp.igfdbs(1);
                            eyippv.uegoio(eyipqd);
                            continue;
                        // This case handles a two-character pair, where entry 14 is the second
                        // character.
                        case 4:
                            eyipqh = fvedlp.igfdbs(1) != 0;
                            if (eyipqb[eyipqd + fvedlp.igfdbs(1)] == fvedlp.igfdbs(14))
                            {
                                // A full pair bumps the counter eyippv.mehfjz and calls gpastf,
                                // unless gptxdr is set; the pair is skipped in either case.
                                if (!gptxdr)
                                {
                                    gpastf();
                                    fvedcl state = eyippv;
                                    int lines = state.mehfjz;
                                    state.mehfjz = lines + fvedlp.igfdbs(1);
                                }
                                eyipqd += fvedlp.igfdbs(2);
                            }
                            else if (eyipqd + fvedlp.igfdbs(1) >= eyipqc && !eyippv.mehfkc)
                            {
                                // The lone character is at the end of the buffer and eyippv.mehfkc
                                // is not set, so the character after it may still arrive; break
                                // leaves only the switch, and needMore routes to the refill.
                                needMore = true;
                                break;
                            }
                            else
                            {
                                // A lone character is overwritten in place with the pair's second
                                // character, so code that reads the buffer later sees the same
                                // value for both forms.
                                eyipqb[eyipqd] = (char)fvedlp.igfdbs(14);
                                eyipqd += fvedlp.igfdbs(1);
                            }
                            // Both forms pass the position after the skipped text to eyippv.uegoio
                            // before the scan continues.
                            eyippv.uegoio(eyipqd);
                            continue;
                    }
                }

                if (!needMore)
                {
                    // The check is skipped when eyipqe equals table entry 36, so that state never
                    // demands a skipped character before its token.
                    if (requireWhitespace && !eyipqh && (int)eyipqe != fvedlp.igfdbs(36))
                    {
                        gpasto(eyipqd, fvedax.tquqyx, gpastv(eyipqd));
                    }
                    // eyipqi holds the position where the token starts before the handler moves
                    // eyipqd.
                    eyipqi = eyipqd;
                    // Each listed state returns its handler's result straight away. Only jesckn
                    // loops: it switches eyipqe to eyipqg and dispatches again with eyipqh set.
                    while (true)
                    {
                        switch (eyipqe)
                        {
                            case ptlrtj.jescji:
                                return gpasrl();
                            case ptlrtj.jescjj:
                                return gpasrm();
                            case ptlrtj.jescjk:
                                return gpasrn();
                            case ptlrtj.jescjh:
                                return gpasrk();
                            case ptlrtj.jescjl:
                                return gpasro();
                            case ptlrtj.jescjm:
                                return gpasrp();
                            case ptlrtj.jescjn:
                                return gpasrr();
                            case ptlrtj.jescjo:
                                return gpasrs();
                            case ptlrtj.jescjp:
                                return gpasrt();
                            case ptlrtj.jescjq:
                                return gpasru();
                            case ptlrtj.jescjr:
                                return gpasrv();
                            case ptlrtj.jescjs:
                                return gpasrw();
                            case ptlrtj.jescjt:
                                return gpasrx();
                            case ptlrtj.jescju:
                                return gpasry();
                            case ptlrtj.jescjv:
                                return gpasrz();
                            case ptlrtj.jescjw:
                                return gpassa();
                            case ptlrtj.jescjx:
                                return gpassb();
                            case ptlrtj.jescjy:
                                return gpassc();
                            case ptlrtj.jescjz:
                                return gpassd();
                            case ptlrtj.jescka:
                                return gpasse();
                            case ptlrtj.jescke:
                                return gpassh();
                            case ptlrtj.jesckj:
                                return gpassi();
                            case ptlrtj.jesckk:
                                return gpassm();
                            case ptlrtj.jesckl:
                                return gpassn();
                            case ptlrtj.jesckb:
                                return gpassj();
                            case ptlrtj.jesckc:
                                return gpassk();
                            case ptlrtj.jesckd:
                                return gpassl();
                            case ptlrtj.jesckf:
                                return gpasso();
                            case ptlrtj.jesckg:
                                return gpassp();
                            case ptlrtj.jesckh:
                                return gpassq();
                            case ptlrtj.jesckm:
                                return gpasrq();
                            case ptlrtj.jesckn:
                                break;
                            default:
                                // An unlisted state returns the token kind from table entry 31 and
                                // leaves eyipqd where it is.
                                return (ptlrti)fvedlp.igfdbs(31);
                        }
                        eyipqh = fvedlp.igfdbs(1) != 0;
                        eyipqe = eyipqg;
                    }
                }

                // A nonzero result from gpastd means the loop rescans the current position; this
                // is tried only while eyippv.mehfkc is clear.
                if (!eyippv.mehfkc && gpastd() != 0)
                {
                    continue;
                }
                // gpastj(false) is the second way to go on scanning, tried when gpastd gives
                // nothing.
                if (gpastj(fvedlp.igfdbs(0) != 0))
                {
                    continue;
                }
                // Input ran out while the state is the enum default: this returns the token kind
                // from table entry 84 instead of reporting.
                if (eyipqe == default(ptlrtj))
                {
                    return (ptlrti)fvedlp.igfdbs(84);
                }
                // In any other state, running out of input here is reported through gpastn with
                // fvedax.tqurbt at the current position.
                gpastn(eyipqd, fvedax.tqurbt);
            }
        }

        /// <summary>
        /// Handler for state jescjh. It matches fixed character sequences by checking characters at
        /// fixed offsets from eyipqd, and each match sets the next states and returns its own token
        /// kind. A prefix that can't be settled with the characters buffered so far falls to gpastd
        /// at the bottom, and the loop retries from the same eyipqd.
        /// </summary>
        private ptlrti gpasrk()
        {
            while (true)
            {
                char current = eyipqb[eyipqd];
                bool unexpected = false;
                // The first character splits the handler: the entry-50 branch starts the longer
                // sequences, and the entry-141 branch starts the repeated-character forms.
                if (current == fvedlp.igfdbs(50))
                {
                    char second = eyipqb[eyipqd + fvedlp.igfdbs(1)];
                    // The second character picks a group; a different second character is reported
                    // only when enough characters remain to be sure.
                    if (second == fvedlp.igfdbs(56))
                    {
                        char third = eyipqb[eyipqd + fvedlp.igfdbs(2)];
                        if (third <= fvedlp.igfdbs(115))
                        {
                            if (third == fvedlp.igfdbs(102))
                            {
                                // Example: third and fourth characters both match entry 102, so
                                // eyipqd moves by table entry 13 and token kind 81 is returned. If
                                // the fourth doesn't match and fewer than entry 13 characters
                                // remain, nothing is reported; the bottom of the loop refills and
                                // retries.
                                if (eyipqb[eyipqd + fvedlp.igfdbs(3)] == fvedlp.igfdbs(102))
                                {
                                    eyipqd += fvedlp.igfdbs(13);
                                    return (ptlrti)fvedlp.igfdbs(81);
                                }
                                if (eyipqc - eyipqd >= fvedlp.igfdbs(13))
                                {
                                    gpastn(eyipqd, fvedax.tqurbr);
                                }
                            }
                            else if (third == fvedlp.igfdbs(115))
                            {
                                // The whole sequence is checked only after the remaining count
                                // reaches table entry 31. A mismatch at any listed offset goes to
                                // gpastn, and then eyipqd moves past the span.
                                if (eyipqc - eyipqd >= fvedlp.igfdbs(31))
                                {
                                    if (eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(26)] != fvedlp.igfdbs(125) || eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(122) || eyipqb[eyipqd + fvedlp.igfdbs(33)] != fvedlp.igfdbs(132) || eyipqb[eyipqd + fvedlp.igfdbs(4)] != fvedlp.igfdbs(133))
                                    {
                                        gpastn(eyipqd, fvedax.tqurbr);
                                    }
                                    eyipqd += fvedlp.igfdbs(31);
                                    // eyipqe moves to state 2 and eyipqf stores the state to
                                    // resume in; a handler such as gpasrl later copies eyipqf back
                                    // into eyipqe.
                                    eyipqe = (ptlrtj)fvedlp.igfdbs(2);
                                    eyipqf = (ptlrtj)fvedlp.igfdbs(79);
                                    return (ptlrti)fvedlp.igfdbs(59);
                                }
                            }
                            else if (eyipqc - eyipqd >= fvedlp.igfdbs(3))
                            {
                                gpastn(eyipqd + fvedlp.igfdbs(2), fvedax.tqurbr);
                            }
                        }
                        else if (third == fvedlp.igfdbs(119))
                        {
                            // The fourth character picks between two sequences: the longer one
                            // returns kind 58, and the shorter one switches straight to state 55.
                            if (eyipqb[eyipqd + fvedlp.igfdbs(3)] == fvedlp.igfdbs(125))
                            {
                                if (eyipqc - eyipqd >= fvedlp.igfdbs(31))
                                {
                                    if (eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(119) || eyipqb[eyipqd + fvedlp.igfdbs(26)] != fvedlp.igfdbs(126) || eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(119) || eyipqb[eyipqd + fvedlp.igfdbs(33)] != fvedlp.igfdbs(127) || eyipqb[eyipqd + fvedlp.igfdbs(4)] != fvedlp.igfdbs(133))
                                    {
                                        gpastn(eyipqd, fvedax.tqurbr);
                                    }
                                    eyipqd += fvedlp.igfdbs(31);
                                    eyipqe = (ptlrtj)fvedlp.igfdbs(2);
                                    eyipqf = (ptlrtj)fvedlp.igfdbs(32);
                                    return (ptlrti)fvedlp.igfdbs(58);
                                }
                            }
                            else if (eyipqb[eyipqd + fvedlp.igfdbs(3)] == fvedlp.igfdbs(127))
                            {
                                if (eyipqc - eyipqd >= fvedlp.igfdbs(4))
                                {
                                    if (eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(26)] != fvedlp.igfdbs(122) || eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(33)] != fvedlp.igfdbs(138))
                                    {
                                        gpastn(eyipqd, fvedax.tqurbr);
                                    }
                                    eyipqd += fvedlp.igfdbs(4);
                                    eyipqe = (ptlrtj)fvedlp.igfdbs(55);
                                    return (ptlrti)fvedlp.igfdbs(79);
                                }
                            }
                            else if (eyipqc - eyipqd >= fvedlp.igfdbs(13))
                            {
                                // Enough characters are buffered that neither sequence can still
                                // match, so the handler reports and returns the kind from table
                                // entry 31 at once.
                                gpastn(eyipqd, fvedax.tqurbr);
                                return (ptlrti)fvedlp.igfdbs(31);
                            }
                        }
                        else if (third == fvedlp.igfdbs(127))
                        {
                            // This sequence is verified at seven offsets once entry 14 characters
                            // are available, and then resumes through state 1 with eyipqf taken
                            // from entry 87.
                            if (eyipqc - eyipqd >= fvedlp.igfdbs(14))
                            {
                                if (eyipqb[eyipqd + fvedlp.igfdbs(3)] != fvedlp.igfdbs(128) || eyipqb[eyipqd + fvedlp.igfdbs(13)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(26)] != fvedlp.igfdbs(115) || eyipqb[eyipqd + fvedlp.igfdbs(32)] != fvedlp.igfdbs(133) || eyipqb[eyipqd + fvedlp.igfdbs(33)] != fvedlp.igfdbs(122) || eyipqb[eyipqd + fvedlp.igfdbs(4)] != fvedlp.igfdbs(128) || eyipqb[eyipqd + fvedlp.igfdbs(31)] != fvedlp.igfdbs(127))
                                {
                                    gpastn(eyipqd, fvedax.tqurbr);
                                }
                                eyipqd += fvedlp.igfdbs(14);
                                eyipqe = (ptlrtj)fvedlp.igfdbs(1);
                                eyipqf = (ptlrtj)fvedlp.igfdbs(87);
                                return (ptlrti)fvedlp.igfdbs(80);
                            }
                        }
                        else if (third == fvedlp.igfdbs(139))
                        {
                            // A three-character prefix is accepted without any length test and
                            // moves to state 88.
                            eyipqd += fvedlp.igfdbs(3);
                            eyipqe = (ptlrtj)fvedlp.igfdbs(88);
                            return (ptlrti)fvedlp.igfdbs(82);
                        }
                        else if (eyipqc - eyipqd >= fvedlp.igfdbs(3))
                        {
                            gpastn(eyipqd + fvedlp.igfdbs(2), fvedax.tqurbr);
                        }
                    }
                    else if (second == fvedlp.igfdbs(114))
                    {
                        // A two-character prefix returns kind 35 and leaves eyipqe unchanged.
                        eyipqd += fvedlp.igfdbs(2);
                        return (ptlrti)fvedlp.igfdbs(35);
                    }
                    else if (eyipqc - eyipqd >= fvedlp.igfdbs(2))
                    {
                        gpastn(eyipqd, fvedax.tqurbr);
                        return (ptlrti)fvedlp.igfdbs(31);
                    }
                }
                else if (current == fvedlp.igfdbs(141))
                {
                    // The length test is bypassed when eyippv.mehfkc is set, so the following
                    // characters are read directly.
                    if (eyipqc - eyipqd >= fvedlp.igfdbs(2) || eyippv.mehfkc)
                    {
                        // A single occurrence moves to state 94 and returns kind 36; a doubled one
                        // must be followed by entry 113 to give kind 83.
                        if (eyipqb[eyipqd + fvedlp.igfdbs(1)] != fvedlp.igfdbs(141))
                        {
                            eyipqd += fvedlp.igfdbs(1);
                            eyipqe = (ptlrtj)fvedlp.igfdbs(94);
                            return (ptlrti)fvedlp.igfdbs(36);
                        }
                        if (eyipqc - eyipqd >= fvedlp.igfdbs(3) || eyippv.mehfkc)
                        {
                            if (eyipqb[eyipqd + fvedlp.igfdbs(1)] == fvedlp.igfdbs(141) && eyipqb[eyipqd + fvedlp.igfdbs(2)] == fvedlp.igfdbs(113))
                            {
                                eyipqd += fvedlp.igfdbs(3);
                                return (ptlrti)fvedlp.igfdbs(83);
                            }
                            // Two of the repeated characters without the closing one are flagged
                            // as unexpected and reported below.
                            unexpected = true;
                        }
                    }
                }
                else
                {
                    unexpected = true;
                }

                // An unexpected character is reported only when characters remain; at the end of
                // the buffer it is left to the refill check.
                if (unexpected && eyipqc - eyipqd != 0)
                {
                    gpastn(eyipqd, fvedax.tqurbr);
                }
                // The refill sits at the end of the loop, so every branch that fell through
                // without returning retries after gpastd; a zero result reports at eyipqc instead.
                if (gpastd() == 0)
                {
                    gpastn(eyipqc, fvedax.tqurbt);
                }
            }
        }

        /// <summary>
        /// gpassr does the scanning for this state, and eyipqf decides which state follows; gpasrm
        /// and gpasrn below follow the same pattern with their own helpers and token kinds.
        /// </summary>
        private ptlrti gpasrl()
        {
            gpassr();
            eyipqe = eyipqf;
            return (ptlrti)fvedlp.igfdbs(88);
        }

        private ptlrti gpasrm()
        {
            gpasss();
            eyipqe = eyipqf;
            return (ptlrti)fvedlp.igfdbs(87);
        }

        private ptlrti gpasrn()
        {
            gpassv();
            eyipqe = eyipqf;
            return (ptlrti)fvedlp.igfdbs(89);
        }

        /// <summary>
        /// Handler that accepts exactly one of four characters. Two of them end the construct, and
        /// the other two start a sub-scan done by gpassx or gpassw.
        /// </summary>
        private ptlrti gpasro()
        {
            char current = eyipqb[eyipqd];
            // The closing character is consumed, and the scanner goes back to state 0 and returns
            // kind 93.
            if (current == fvedlp.igfdbs(113))
            {
                eyipqd += fvedlp.igfdbs(1);
                eyipqe = (ptlrtj)fvedlp.igfdbs(0);
                return (ptlrti)fvedlp.igfdbs(93);
            }
            if (current > fvedlp.igfdbs(129))
            {
                if (current == fvedlp.igfdbs(132))
                {
                    // gpassx scans from eyipqd itself, so eyipqd isn't moved here; a false result
                    // is reported with fvedax.tquqzc at the start position.
                    if (!gpassx())
                    {
                        gpastn(eyipqd, fvedax.tquqzc);
                    }
                    // eyipqf is set to state 26 and eyipqe to the state that handles the
                    // sub-scan's result.
                    eyipqf = (ptlrtj)fvedlp.igfdbs(26);
                    eyipqe = (ptlrtj)fvedlp.igfdbs(92);
                    return (ptlrti)fvedlp.igfdbs(77);
                }
                if (current == fvedlp.igfdbs(139))
                {
                    eyipqd += fvedlp.igfdbs(1);
                    eyipqe = (ptlrtj)fvedlp.igfdbs(0);
                    return (ptlrti)fvedlp.igfdbs(94);
                }
            }
            else if (current == fvedlp.igfdbs(129))
            {
                // This mirrors the gpassx branch, but uses gpassw and then goes to state 93
                // instead of 92.
                if (!gpassw())
                {
                    gpastn(eyipqd, fvedax.tquqzc);
                }
                eyipqf = (ptlrtj)fvedlp.igfdbs(26);
                eyipqe = (ptlrtj)fvedlp.igfdbs(93);
                return (ptlrti)fvedlp.igfdbs(56);
            }
            // Any other character is reported, and the kind from table entry 31 is returned
            // without moving eyipqd.
            gpastn(eyipqd, fvedax.tquqzc);
            return (ptlrti)fvedlp.igfdbs(31);
        }

        /// <summary>
        /// Handler that expects only the closing character. A different character is reported
        /// through gpastt with a message from fvedlo, but it is still consumed, so scanning goes on
        /// in state 0.
        /// </summary>
        private ptlrti gpasrq()
        {
            if (eyipqb[eyipqd] != fvedlp.igfdbs(113))
            {
                gpastt(eyipqd, fvedlo.igfdbp(737012));
            }
            eyipqd += fvedlp.igfdbs(1);
            eyipqe = (ptlrtj)fvedlp.igfdbs(0);
            return (ptlrti)fvedlp.igfdbs(93);
        }

        /// <summary>
        /// Handler that matches one of two keywords or one single character, each leading to its
        /// own next state. Like gpasrk, it waits for more input whenever the remaining count is too
        /// small to compare a keyword.
        /// </summary>
        private ptlrti gpasrr()
        {
            while (true)
            {
                char current = eyipqb[eyipqd];
                if (current == fvedlp.igfdbs(115))
                {
                    // A keyword is compared only after the required count is buffered; a short
                    // buffer skips to the refill at the bottom without reporting.
                    if (eyipqc - eyipqd >= fvedlp.igfdbs(3))
                    {
                        if (eyipqb[eyipqd + fvedlp.igfdbs(1)] == fvedlp.igfdbs(127) && eyipqb[eyipqd + fvedlp.igfdbs(2)] == fvedlp.igfdbs(138))
                        {
                            eyipqd += fvedlp.igfdbs(3);
                            eyipqe = (ptlrtj)fvedlp.igfdbs(94);
                            return (ptlrti)fvedlp.igfdbs(78);
                        }
                        // Enough characters are present but they don't match, so this is reported
                        // with fvedax.tqurbv.
                        gpastn(eyipqd, fvedax.tqurbv);
                    }
                }
                else if (current == fvedlp.igfdbs(119))
                {
                    if (eyipqc - eyipqd >= fvedlp.igfdbs(26))
                    {
                        // The longer keyword is compared at four offsets after its first
                        // character, then eyipqd moves by table entry 26 and the state becomes 94.
                        if (eyipqb[eyipqd + fvedlp.igfdbs(1)] == fvedlp.igfdbs(126) && eyipqb[eyipqd + fvedlp.igfdbs(2)] == fvedlp.igfdbs(129) && eyipqb[eyipqd + fvedlp.igfdbs(3)] == fvedlp.igfdbs(133) && eyipqb[eyipqd + fvedlp.igfdbs(13)] == fvedlp.igfdbs(138))
                        {
                            eyipqd += fvedlp.igfdbs(26);
                            eyipqe = (ptlrtj)fvedlp.igfdbs(94);
                            return (ptlrti)fvedlp.igfdbs(102);
                        }
                        gpastn(eyipqd, fvedax.tqurbv);
                    }
                }
                else if (current == fvedlp.igfdbs(99))
                {
                    // The single character moves to state 33 and returns kind 91, with no length
                    // test needed.
                    eyipqe = (ptlrtj)fvedlp.igfdbs(33);
                    eyipqd += fvedlp.igfdbs(1);
                    return (ptlrti)fvedlp.igfdbs(91);
                }
                else
                {
                    // Any other first character is reported at once; control then still reaches
                    // the refill check below.
                    gpastn(eyipqd, fvedax.tqurbv);
                }

                // A zero result from gpastd is reported at eyipqd, unlike gpasrk, which reports at
                // eyipqc.
                if (gpastd() == 0)
                {
                    gpastn(eyipqd, fvedax.tqurbt);
                }
            }
        }
    }
}
