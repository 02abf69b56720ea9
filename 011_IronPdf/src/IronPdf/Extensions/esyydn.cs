/*
 * Reads one delimited run from the character buffer xtacwp. It starts at the delimiter found at
 * xtacwr and stops when the same character appears again at the starting depth xtacxa. Two cursors
 * share the work: xtacwr moves forward over characters, and xtacww marks where the not-yet-copied
 * text begins. Each flush appends xtacwp from xtacww to xtacwr onto the builder xtacxd. kslipu
 * holds the scanning loop, kslipv parses a nested piece reached from one of its branches, and
 * kslipx checks the opening character before running kslipu in one mode and then copying xtacwt
 * into xtacws.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class esyydn : esyycb
    {
        /// <summary>
        /// Returns the vnctql(89) result when the closing delimiter is found, or the vnctql(32)
        /// result after kslirh reports a character no branch accepts. Reaching the end of input
        /// does not return; it may be reported, and then the loop keeps going.
        /// </summary>
        private esyydn.nvlqdi kslipu(esyydn.nvlqdk mode)
        {
            int depth;
            // Whatever character sits at the entry position becomes the delimiter, so only an
            // equal character later on can close the run.
            char quote = xtacwp[xtacwr];
            // plain is true only for mode zero; it picks the separator and changes the behaviour
            // of several branches below.
            bool plain = (int)mode == 0;
            char separator = (char)(plain ? esyylg.vnctql(37) : esyylg.vnctql(16));

            // xtacww starts at the delimiter itself, so the first flushed run includes the opening
            // delimiter.
            xtacww = xtacwr;
            xtacwr = (int)(xtacwr + esyylg.vnctql(2));
            // A snapshot of xtacxa, so that an equal delimiter met at any other depth does not
            // close the run.
            depth = xtacxa;
            xtacxf.mkusco(kjuobf, kjuobg);
            xtacxd.wsgxwj();

            while (true)
            {
                // Characters accepted by xtacwm.hcnlgd, other than the code vnctql(91), are
                // stepped over without a flush and stay in the pending run.
                if (xtacwm.hcnlgd(xtacwp[xtacwr]) && xtacwp[xtacwr] != esyylg.vnctql(91))
                {
                    xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                    continue;
                }

                if (xtacwp[xtacwr] == quote && xtacxa == depth)
                {
                    // Pending text is appended only when xtacxd already holds content; if nothing
                    // was flushed yet, the builder stays empty on close.
                    if (xtacxd.damxhz > esyylg.vnctql(0))
                    {
                        xtacxd.wsgxwg(xtacwp, xtacww, xtacwr - xtacww);
                    }
                    xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                    // xtacxg records which delimiter closed the run.
                    xtacxg = quote;
                    return (esyydn.nvlqdi)esyylg.vnctql(89);
                }

                // Flushing here and catching xtacww up to xtacwr means every branch below starts
                // with nothing pending.
                int pending = xtacwr - xtacww;
                if (pending > esyylg.vnctql(0))
                {
                    xtacxd.wsgxwg(xtacwp, xtacww, pending);
                    xtacww = xtacwr;
                }

                char current = xtacwp[xtacwr];
                bool handled = true;
                bool reachedEnd = false;

                if (current <= (uint)esyylg.vnctql(40))
                {
                    // Characters up to code vnctql(40) are dispatched on their distance from
                    // vnctql(32); offsets 2 and 3 go to the generic handling further down.
                    int offset = current - esyylg.vnctql(32);
                    if (offset == 0)
                    {
                        // With plain and kjuobe both set, vnctql(37) is appended in place of the
                        // character, and xtacww steps past it so the original is not copied.
                        if (plain && kjuobe)
                        {
                            xtacxd.wsgxwf((char)esyylg.vnctql(37));
                            xtacww = (int)(xtacww + esyylg.vnctql(2));
                        }
                        xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                    }
                    else if (offset == 1)
                    {
                        // With kjuobe set, the separator replaces the character in xtacxd. In
                        // every case xtacwj.owkuvu is given the new position.
                        xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                        if (kjuobe)
                        {
                            xtacxd.wsgxwf(separator);
                            xtacww = xtacwr;
                        }
                        xtacwj.owkuvu(xtacwr);
                    }
                    else if (offset == 4)
                    {
                        // Offset 4 looks one step ahead. A following vnctql(16) forms a pair, a
                        // character that is last in the input counts as end of input, and anything
                        // else is treated like offset 1.
                        if (xtacwp[xtacwr + esyylg.vnctql(2)] == esyylg.vnctql(16))
                        {
                            if (kjuobe)
                            {
                                if (plain)
                                {
                                    // The appended string depends on plain and on xtacwj.mddlyp.
                                    // xtacww then skips both characters of the pair, so neither is
                                    // copied.
                                    xtacxd.wsgxwh(xtacwj.mddlyp ? esyylf.vnctqi(732490) : esyylf.vnctqi(732488));
                                }
                                else
                                {
                                    xtacxd.wsgxwh(xtacwj.mddlyp ? esyylf.vnctqi(732535) : esyylf.vnctqi(732533));
                                }
                                xtacww = xtacwr + esyylg.vnctql(4);
                                ksliqu();
                                xtacwj.mddlyk += esyylg.vnctql(2);
                            }
                            xtacwr = (int)(xtacwr + esyylg.vnctql(4));
                            xtacwj.owkuvu(xtacwr);
                        }
                        else if (xtacwr + esyylg.vnctql(2) == xtacwq)
                        {
                            reachedEnd = true;
                        }
                        else
                        {
                            xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                            if (kjuobe)
                            {
                                xtacxd.wsgxwf(separator);
                                xtacww = xtacwr;
                            }
                            xtacwj.owkuvu(xtacwr);
                        }
                    }
                    else if (offset == 2 || offset == 3)
                    {
                        handled = false;
                    }
                    else
                    {
                        switch (current - esyylg.vnctql(41))
                        {
                            case 0:
                            case 5:
                                xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                                break;
                            case 3:
                                // Outside mode vnctql(2) this character is simply passed over; in
                                // that mode ksliqw handles it, and the pending start is
                                // resynchronised afterwards.
                                if ((int)mode != esyylg.vnctql(2))
                                {
                                    xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                                    break;
                                }
                                ksliqw(esyylg.vnctql(2) != 0, esyylg.vnctql(2) != 0, (int)mode == esyylg.vnctql(0));
                                xtacww = xtacwr;
                                break;
                            case 4:
                                // In mode vnctql(4) the character is passed over. Otherwise, a
                                // character that is last in the input counts as end of input, and
                                // the next character chooses between the two lookups below.
                                if ((int)mode == esyylg.vnctql(4))
                                {
                                    xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                                }
                                else if (xtacwr + esyylg.vnctql(2) == xtacwq)
                                {
                                    reachedEnd = true;
                                }
                                else if (xtacwp[xtacwr + esyylg.vnctql(2)] == esyylg.vnctql(89))
                                {
                                    // ksliqu and ksliqt bracket the owkuvv lookup, and xtacwy is
                                    // passed only when kjuobb is set. The text up to the returned
                                    // target is copied verbatim, and xtacwj.mddlyk, xtacww and
                                    // xtacwr all move to it.
                                    ksliqu();
                                    int target = xtacwj.owkuvv(kjuobb ? xtacwy : null);
                                    ksliqt();
                                    xtacxd.wsgxwg(xtacwp, xtacwr, target - xtacwr);
                                    xtacwj.mddlyk = target;
                                    xtacww = target;
                                    xtacwr = target;
                                }
                                else
                                {
                                    ksliqu();
                                    if (plain)
                                    {
                                        // In plain mode, a non-negative end copies the span as is
                                        // and moves every position to it. A negative end falls
                                        // back to ksliqw.
                                        int end = xtacwj.owkuvw(esyylg.vnctql(2) != 0, kjuobb ? xtacwy : null);
                                        ksliqt();
                                        if (end >= esyylg.vnctql(0))
                                        {
                                            xtacxd.wsgxwg(xtacwp, xtacwr, end - xtacwr);
                                            xtacwj.mddlyk = end;
                                            xtacww = end;
                                            xtacwr = end;
                                        }
                                        else
                                        {
                                            ksliqw(esyylg.vnctql(0) != 0, esyylg.vnctql(2) != 0, esyylg.vnctql(2) != 0);
                                            xtacww = xtacwr;
                                        }
                                    }
                                    else
                                    {
                                        // Outside plain mode, a found end leaves the span pending
                                        // instead of copying it. A negative end appends
                                        // vnctql(92), steps past the character, and hands a piece
                                        // parsed by kslipv to ksliqz.
                                        int end = xtacwj.owkuvw(esyylg.vnctql(0) != 0, null);
                                        ksliqt();
                                        if (end >= esyylg.vnctql(0))
                                        {
                                            xtacww = xtacwr;
                                            xtacwr = end;
                                        }
                                        else
                                        {
                                            xtacxd.wsgxwf((char)esyylg.vnctql(92));
                                            xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                                            xtacww = xtacwr;
                                            esyybp parsed = kslipv();
                                            ksliqz(parsed, esyylg.vnctql(0) != 0, esyylg.vnctql(0) != 0, esyylg.vnctql(0) != 0);
                                        }
                                    }
                                }
                                break;
                            default:
                                handled = false;
                                break;
                        }
                    }
                }
                else if (current == esyylg.vnctql(63))
                {
                    // Only plain mode reports code vnctql(63) through kslire, with a value built
                    // by esyybl.gmaphs; every mode steps past it.
                    if (plain)
                    {
                        kslire(xtacwr, esyyao.alqged, esyybl.gmaphs((char)esyylg.vnctql(63), (char)esyylg.vnctql(0)));
                    }
                    xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                }
                else if (current == esyylg.vnctql(109))
                {
                    xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                }
                else
                {
                    handled = false;
                }

                if (!handled)
                {
                    // An unhandled character fails the scan unless it is the first of a pair
                    // accepted by esyybf.hcnlgk and hcnlgl, in which case both are passed over.
                    if (xtacwr == xtacwq)
                    {
                        reachedEnd = true;
                    }
                    else
                    {
                        char lead = xtacwp[xtacwr];
                        if (esyybf.hcnlgk(lead))
                        {
                            if (xtacwr + esyylg.vnctql(2) == xtacwq)
                            {
                                reachedEnd = true;
                            }
                            else
                            {
                                xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                                if (esyybf.hcnlgl(xtacwp[xtacwr]))
                                {
                                    xtacwr = (int)(xtacwr + esyylg.vnctql(2));
                                    continue;
                                }
                            }
                        }
                        if (!reachedEnd)
                        {
                            // kslirh receives the buffer, the end index xtacwq and the failing
                            // position before the error result is returned.
                            kslirh(xtacwp, xtacwq, xtacwr);
                            return (esyydn.nvlqdi)esyylg.vnctql(32);
                        }
                    }
                }

                if (reachedEnd)
                {
                    // End of input goes unreported only when xtacwj.mddlyn is false and ksliqs
                    // returns non-zero. Otherwise kslirc reports alqgdj in mode vnctql(4), or
                    // whenever ksliqy fails. The loop then continues with nothing pending.
                    bool tolerated = !xtacwj.mddlyn && ksliqs() != 0;
                    if (!tolerated && ((int)mode == esyylg.vnctql(4) || !ksliqy(esyylg.vnctql(2) != 0)))
                    {
                        kslirc(xtacwr, esyyao.alqgdj);
                    }
                    xtacww = xtacwr;
                }
            }
        }
        /// <summary>
        /// An esyybl thrown by ksliqg becomes a kslirf report carrying its wavvun and wavvuo, and
        /// parsing continues. The character at xtacwr must then be vnctql(62), or ksliri reports
        /// it. The ksliqn result is returned after stepping past that character.
        /// </summary>
        private esyybp kslipv()
        {
            esyybp result;
            try
            {
                ksliqg();
            }
            catch (esyybl e)
            {
                kslirf(esyyao.alqgfe, string.Empty, e.wavvun, e.wavvuo);
            }
            if (xtacwp[xtacwr] != esyylg.vnctql(62))
            {
                ksliri(xtacwr, esyylf.vnctqi(732530));
            }
            result = ksliqn(esyylg.vnctql(0) != 0);
            xtacwr = (int)(xtacwr + esyylg.vnctql(2));
            return result;
        }
        private esyydn.nvlqdi kslipx()
        {
            // Any character other than vnctql(41) or vnctql(40) is reported through kslirj, but
            // the scan still runs.
            if (xtacwp[xtacwr] != esyylg.vnctql(41) && xtacwp[xtacwr] != esyylg.vnctql(40))
            {
                kslirj(xtacwr, esyylf.vnctqi(732540), esyylf.vnctqi(732542));
            }
            // Mode vnctql(4) makes end of input reportable whatever ksliqy returns, unless ksliqs
            // tolerates it. Any vnctql(32) result from kslipu is discarded here.
            kslipu((esyydn.nvlqdk)esyylg.vnctql(4));

            xtacws = xtacwt;
            return (esyydn.nvlqdi)esyylg.vnctql(89);
        }
    }
}
