/*
 * Reads header fields and a marker-delimited byte stream into decoder state, then sets up buffers
 * for decoding, and records a resume point for each plane. jhewso derives sizes and a component
 * count from benjep.ldppxw, calls jhewsq to parse the markers, and saves the resulting position
 * state as the first entry of benjjf. jhewsl resumes at a requested plane: it starts from the
 * nearest earlier saved entry and scans forward, calling jhewsu and saving state for each plane it
 * passes. jhewsp builds the kblfrx and kblfry helpers, allocates row buffers or sets simpler
 * counts, and must see jhewsz and then jhewta succeed. Problems are passed to kblfqp.dmepeq before
 * an early return.
 */
namespace IronPdf.Extensions
{
    internal partial class kblfrc : kblfqq
    {
        private bool jhewso()
        {
            // benjii and benjij always come from ldppxw; benjep.dmepcx() decides whether benjik,
            // benjil and benjim get their own values or copy these.
            benjii = (uint)benjep.ldppxw.lgvwej;
            benjij = (uint)benjep.ldppxw.lgvwek;
            if (benjep.dmepcx())
            {
                benjik = (uint)benjep.ldppxw.lgvwem;
                benjil = (uint)benjep.ldppxw.lgvwen;
                // The unsigned divide by benjil followed by a multiply by benjil makes benjim a
                // whole multiple of benjil; a benjil of zero makes this division throw
                // DivideByZeroException.
                benjim = (uint)((int)(benjij + benjil) - kbljmm.ohbdnm(1)) / benjil * benjil;
            }
            else
            {
                // benjik mirrors benjii and benjim mirrors benjij here, so later code can read the
                // same fields in both branches.
                benjik = benjii;
                benjil = (uint)benjep.ldppxw.lgvwey;
                benjim = benjij;
            }
            benjin = (byte)benjep.ldppxw.lgvwex;
            // benjin bounds the per-component loops in jhewsq; only the values equal to ohbdnm(1)
            // and ohbdnm(6) pass, and any other count is reported with the count as the single
            // argument.
            if (benjin == kbljmm.ohbdnm(1))
            {
                benjio = (byte)kbljmm.ohbdnm(0);
                benjip = benjin;
                benjhx = (byte)kbljmm.ohbdnm(1);
                benjhy = (byte)kbljmm.ohbdnm(1);
            }
            else
            {
                if (benjin != kbljmm.ohbdnm(6))
                {
                    object[] args = new object[kbljmm.ohbdnm(1)];
                    args[kbljmm.ohbdnm(0)] = benjin;
                    kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 62030), kbljmn.uemyro("", 58656), args);
                    return kbljmm.ohbdnm(0) != 0;
                }
                benjio = (byte)kbljmm.ohbdnm(0);
                // For the accepted multi-component count, benjip depends on ldppxw.lgvwfg; jhewsp
                // later compares benjip against ohbdnm(1) to pick its buffer path.
                if ((int)benjep.ldppxw.lgvwfg == kbljmm.ohbdnm(1))
                {
                    benjip = (byte)kbljmm.ohbdnm(6);
                }
                else
                {
                    benjip = (byte)kbljmm.ohbdnm(1);
                }
            }
            // Only when benjil is below benjij must benjil divide evenly by benjhy times
            // ohbdnm(7); otherwise the report is made with no arguments and parsing stops.
            if (benjil < benjij)
            {
                if ((long)(ulong)benjil % (benjhy * kbljmm.ohbdnm(7)) != 0L)
                {
                    kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 62030), kbljmn.uemyro("", 61634), new object[kbljmm.ohbdnm(0)]);
                    return kbljmm.ohbdnm(0) != 0;
                }
                // benjif is the product of two quotients: benjik plus benjhx*ohbdnm(7) minus
                // ohbdnm(1), divided by benjhx*ohbdnm(7), times benjil divided by
                // benjhy*ohbdnm(7); the product is truncated to ushort, and jhewsr may overwrite
                // it while jhewsq runs.
                benjif = (ushort)(((long)(ulong)benjik + benjhx * kbljmm.ohbdnm(7) - kbljmm.ohbdnm(1)) / (benjhx * kbljmm.ohbdnm(7)) * ((long)(ulong)benjil / (benjhy * kbljmm.ohbdnm(7))));
            }
            // On success jhewsq leaves benjkb, benjkc, benjke, benjkg and benjkh describing the
            // stream position, which is copied into the first benjjf entry so jhewsl can restart
            // from it.
            if (!jhewsq())
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            benjjf[kbljmm.ohbdnm(0)].fyayge = kbljmm.ohbdnm(1) != 0;
            benjjf[kbljmm.ohbdnm(0)].fyaygf = benjkb;
            benjjf[kbljmm.ohbdnm(0)].fyaygg = benjkc;
            // benjkh is folded into the saved benjke and benjkg because jhewsl reloads these two
            // and then resets benjkh.
            benjjf[kbljmm.ohbdnm(0)].fyaygh = benjke - benjkh;
            benjjf[kbljmm.ohbdnm(0)].fyaygi = benjkg + benjkh;
            benjjg = kbljmm.ohbdnm(1) != 0;
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Walks benjio down from plane minus ohbdnm(1) until it finds an entry with fyayge set;
        /// the entry filled by jhewso is where that search ends when no later entry was saved.
        /// </summary>
        private bool jhewsl(short plane)
        {
            benjio = (byte)(plane - kbljmm.ohbdnm(1));
            while (!benjjf[(int)benjio].fyayge)
            {
                benjio = (byte)(benjio - kbljmm.ohbdnm(1));
            }
            benjkb = benjjf[(int)benjio].fyaygf;
            benjkc = benjjf[(int)benjio].fyaygg;
            benjkg = benjjf[(int)benjio].fyaygi;
            benjke = benjjf[(int)benjio].fyaygh;
            // The flag, benjkh and benjki are cleared after loading, so the saved entry is the
            // only state carried into the forward scan.
            benjkf = kbljmm.ohbdnm(0) != 0;
            benjkh = (ushort)kbljmm.ohbdnm(0);
            benjki = kbljmm.ohbdnm(0);
            while (benjio < plane)
            {
                byte marker;
                // Bytes are skipped until one equal to ohbdnm(27) is followed, after any repeats
                // of it, by ohbdnm(208); any other follow-up byte restarts the search, and a
                // failed read ends the method.
                while (true)
                {
                    if (!jhewsk(out marker))
                    {
                        return kbljmm.ohbdnm(0) != 0;
                    }
                    if (marker != kbljmm.ohbdnm(27))
                    {
                        continue;
                    }
                    do
                    {
                        if (!jhewsk(out marker))
                        {
                            return kbljmm.ohbdnm(0) != 0;
                        }
                    }
                    while (marker == kbljmm.ohbdnm(27));
                    if (marker == kbljmm.ohbdnm(208))
                    {
                        break;
                    }
                }
                // Each match advances benjio by one, reads the next segment with jhewsu and saves
                // a resume entry for that index; the outer loop stops once benjio reaches plane.
                benjio = (byte)(benjio + kbljmm.ohbdnm(1));
                if (!jhewsu())
                {
                    return kbljmm.ohbdnm(0) != 0;
                }
                benjjf[(int)benjio].fyayge = kbljmm.ohbdnm(1) != 0;
                benjjf[(int)benjio].fyaygf = benjkb;
                benjjf[(int)benjio].fyaygg = benjkc;
                benjjf[(int)benjio].fyaygh = benjke - benjkh;
                benjjf[(int)benjio].fyaygi = benjkg + benjkh;
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// benjjm must exist before jhewsz runs, and benjjn is created only after jhewsz succeeds
        /// and is then handed to benjig.pebgwj.
        /// </summary>
        private bool jhewsp()
        {
            benjkk = (kblfrc.lbpgva)kbljmm.ohbdnm(0);
            benjiv = (byte)kbljmm.ohbdnm(0);
            benjjm = new kblfrx(this);
            if (!jhewsz())
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            benjjk = kbljmm.ohbdnm(1) != 0;
            benjjn = new kblfry(this);
            benjig.pebgwj = benjjn;
            if ((int)xdu(kbljmm.ohbdnm(1) != 0) == 0)
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            // The row-buffer path is taken only when benjir is false and benjip exceeds ohbdnm(1);
            // benjjo keeps its allocation to the first call.
            if (!benjir && benjip > kbljmm.ohbdnm(1))
            {
                benjig.pebgwk = kbljmm.ohbdnm(1) != 0;
                benjig.pebgwl = kbljmm.ohbdnm(0) != 0;
                benjjl = (byte)kbljmm.ohbdnm(0);
                if (!benjjo)
                {
                    // benjjp is benjik rounded by blocks of benjhx*ohbdnm(7) and scaled back by
                    // that block size, so each benjjt row covers whole blocks; benjjr divides that
                    // width by benjhx for the benjju and benjjv rows.
                    benjjp = (uint)(((long)(ulong)benjik + benjhx * kbljmm.ohbdnm(7) - kbljmm.ohbdnm(1)) / (benjhx * kbljmm.ohbdnm(7)) * (long)(ulong)benjhx * kbljmm.ohbdnm(7));
                    benjjq = (uint)(benjhy * kbljmm.ohbdnm(7));
                    benjjr = benjjp / benjhx;
                    benjjs = (uint)kbljmm.ohbdnm(7);
                    benjjt = new byte[(int)benjjq][];
                    for (int row = kbljmm.ohbdnm(0); row < (long)(ulong)benjjq; row += kbljmm.ohbdnm(1))
                    {
                        benjjt[row] = new byte[(int)benjjp];
                    }
                    benjju = new byte[(int)benjjs][];
                    benjjv = new byte[(int)benjjs][];
                    for (int row = kbljmm.ohbdnm(0); row < (long)(ulong)benjjs; row += kbljmm.ohbdnm(1))
                    {
                        benjju[row] = new byte[(int)benjjr];
                        benjjv[row] = new byte[(int)benjjr];
                    }
                    // benjjw holds arrays of references to the rows of benjjt, benjju and benjjv,
                    // so writes through benjjw land in the same byte arrays rather than in copies.
                    benjjw = new byte[kbljmm.ohbdnm(6)][][];
                    benjjw[kbljmm.ohbdnm(0)] = new byte[(int)benjjq][];
                    for (uint row = (uint)kbljmm.ohbdnm(0); row < benjjq; row += (uint)kbljmm.ohbdnm(1))
                    {
                        benjjw[kbljmm.ohbdnm(0)][(int)row] = benjjt[(int)row];
                    }
                    benjjw[kbljmm.ohbdnm(1)] = new byte[(int)benjjs][];
                    for (uint row = (uint)kbljmm.ohbdnm(0); row < benjjs; row += (uint)kbljmm.ohbdnm(1))
                    {
                        benjjw[kbljmm.ohbdnm(1)][(int)row] = benjju[(int)row];
                    }
                    benjjw[kbljmm.ohbdnm(5)] = new byte[(int)benjjs][];
                    for (uint row = (uint)kbljmm.ohbdnm(0); row < benjjs; row += (uint)kbljmm.ohbdnm(1))
                    {
                        benjjw[kbljmm.ohbdnm(5)][(int)row] = benjjv[(int)row];
                    }
                    // benjjx and benjka are counts derived from benjik over benjhx and from benjil
                    // over benjhy; benjjz is benjjx times (benjhy*benjhx plus ohbdnm(5)).
                    benjjx = (uint)((int)(benjik + benjhx) - kbljmm.ohbdnm(1)) / benjhx;
                    benjjy = (uint)kbljmm.ohbdnm(0);
                    benjjz = (uint)((long)(ulong)benjjx * (benjhy * benjhx + kbljmm.ohbdnm(5)));
                    benjka = (uint)((int)(benjil + benjhy) - kbljmm.ohbdnm(1)) / benjhy;
                    benjjo = kbljmm.ohbdnm(1) != 0;
                }
            }
            else
            {
                // Without row buffers, benjkn chooses which ohbdnm values are cast to kblfnx for
                // pebgwj and pebgwk, and benjjz becomes benjip times benjik.
                if (benjkn)
                {
                    benjig.pebgwl = kbljmm.ohbdnm(0) != 0;
                    benjig.pebgwj = (kblfnx)kbljmm.ohbdnm(6);
                    benjig.pebgwk = (kblfnx)kbljmm.ohbdnm(5);
                }
                else
                {
                    benjig.pebgwj = (kblfnx)kbljmm.ohbdnm(0);
                    benjig.pebgwk = (kblfnx)kbljmm.ohbdnm(0);
                }
                benjjl = (byte)kbljmm.ohbdnm(1);
                benjjz = benjip * benjik;
                benjka = benjil;
            }
            // jhewta runs last on both paths, and benjjh is set only after it succeeds.
            if (!jhewta())
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            benjjh = kbljmm.ohbdnm(1) != 0;
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Clears benjjk, which jhewsp sets after jhewsz succeeds, once benjig.pxedxh has run.
        /// </summary>
        private void xdx()
        {
            benjig.pxedxh();
            benjjk = kbljmm.ohbdnm(0) != 0;
        }

        /// <summary>
        /// benjih is fetched from benjep.dmepdc().bvdunl only while it is zero, so later calls
        /// reuse it.
        /// </summary>
        private bool jhewsq()
        {
            if (benjih == 0u)
            {
                benjih = (uint)benjep.dmepdc().bvdunl(benjep.ldppyh);
            }
            // A nonzero benjhs is clamped against benjih: at or past benjih both values reset;
            // otherwise benjht is cut to end at benjih, so with benjih 100, benjhs 40 and benjht
            // 80 benjht becomes 60.
            if (benjhs != 0u)
            {
                if (benjhs >= benjih)
                {
                    benjhs = (uint)kbljmm.ohbdnm(0);
                    benjht = (uint)kbljmm.ohbdnm(0);
                }
                else if (benjht == 0u || benjhs + benjht > benjih)
                {
                    benjht = benjih - benjhs;
                }
            }
            // Position state is reset before scanning, except benjkd, which is loaded from
            // ldppxw.lgvwfp.
            benjkb = (kblfrc.lbpguz)kbljmm.ohbdnm(0);
            benjkc = (uint)kbljmm.ohbdnm(0);
            benjkd = (uint)benjep.ldppxw.lgvwfp;
            benjkg = (uint)kbljmm.ohbdnm(0);
            benjkh = (ushort)kbljmm.ohbdnm(0);
            byte marker;
            do
            {
                if (!jhewsk(out marker))
                {
                    return kbljmm.ohbdnm(0) != 0;
                }
                // A first byte other than ohbdnm(27) leaves the do-while through break, skipping
                // the loop condition and going straight to the checks after the loop.
                if (marker != kbljmm.ohbdnm(27))
                {
                    break;
                }
                xdy();
                do
                {
                    if (!jhewsk(out marker))
                    {
                        return kbljmm.ohbdnm(0) != 0;
                    }
                }
                while (marker == kbljmm.ohbdnm(27));
                kblfph kind = (kblfph)marker;
                // The marker is matched against offsets from ohbdnm(183) first; anything unmatched
                // falls to a second switch using offsets from ohbdnm(203).
                switch ((int)kind - kbljmm.ohbdnm(183))
                {
                    default:
                        switch ((int)kind - kbljmm.ohbdnm(203))
                        {
                            case 0:
                                // In a do-while, continue jumps to the while condition, so the
                                // loop ends here if marker equals ohbdnm(208).
                                continue;
                            case 2:
                                // This break leaves only the inner switch; the break after it
                                // leaves the outer one and reaches the benjiq check and jhewsu.
                                break;
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 38:
                                // Length-prefixed segments: a length below ohbdnm(5) is reported
                                // unless benjiq is set, and otherwise the rest past ohbdnm(5) is
                                // skipped with the ushort overload of jhewsk, whose result is not
                                // checked.
                                ushort length;
                                if (!jhewsk(out length))
                                {
                                    return kbljmm.ohbdnm(0) != 0;
                                }
                                if (length < kbljmm.ohbdnm(5))
                                {
                                    if (!benjiq)
                                    {
                                        kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 59733), kbljmn.uemyro("", 57356), new object[kbljmm.ohbdnm(0)]);
                                    }
                                    return kbljmm.ohbdnm(0) != 0;
                                }
                                if (length > kbljmm.ohbdnm(5))
                                {
                                    jhewsk((ushort)(length - kbljmm.ohbdnm(5)));
                                }
                                continue;
                            case 5:
                                if (jhewsr())
                                {
                                    continue;
                                }
                                return kbljmm.ohbdnm(0) != 0;
                            case 3:
                                if (jhewss())
                                {
                                    continue;
                                }
                                return kbljmm.ohbdnm(0) != 0;
                            default:
                                // Marker values neither switch handles are reported with the
                                // marker as the single argument.
                                object[] unknownArgs = new object[kbljmm.ohbdnm(1)];
                                unknownArgs[kbljmm.ohbdnm(0)] = marker;
                                kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 59733), kbljmn.uemyro("", 60684), unknownArgs);
                                return kbljmm.ohbdnm(0) != 0;
                        }
                        break;
                    case 4:
                        if (jhewst())
                        {
                            continue;
                        }
                        return kbljmm.ohbdnm(0) != 0;
                    // These markers are handed to the byte overload of jhewsk; with benjiq set the
                    // method returns the same result as its normal end instead of continuing.
                    case 0:
                    case 1:
                    case 3:
                        if (!jhewsk(marker))
                        {
                            return kbljmm.ohbdnm(0) != 0;
                        }
                        if (!benjiq)
                        {
                            continue;
                        }
                        return kbljmm.ohbdnm(1) != 0;
                    case 2:
                        object[] args = new object[kbljmm.ohbdnm(1)];
                        args[kbljmm.ohbdnm(0)] = marker;
                        kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 59733), kbljmn.uemyro("", 60684), args);
                        return kbljmm.ohbdnm(0) != 0;
                }
                // Only the path through inner case 2 gets here; benjiq returns before jhewsu reads
                // the segment.
                if (benjiq)
                {
                    return kbljmm.ohbdnm(1) != 0;
                }
                if (!jhewsu())
                {
                    return kbljmm.ohbdnm(0) != 0;
                }
            }
            while (marker != kbljmm.ohbdnm(208));
            if (benjiq)
            {
                return kbljmm.ohbdnm(1) != 0;
            }
            // benjiw is set below once the default tables are filled, so later calls return before
            // jhewsv and that setup.
            if (benjiw)
            {
                return kbljmm.ohbdnm(1) != 0;
            }
            if (!jhewsv())
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            benjix = (byte)kbljmm.ohbdnm(183);
            // benjja maps each component index to itself, and benjjb packs benjhx shifted left by
            // ohbdnm(2) with benjhy for the first component and a fixed value for the rest.
            for (byte component = (byte)kbljmm.ohbdnm(0); component < benjin; component = (byte)(component + kbljmm.ohbdnm(1)))
            {
                benjja[(int)component] = component;
            }
            benjjb[kbljmm.ohbdnm(0)] = (byte)(benjhx << kbljmm.ohbdnm(2) | benjhy);
            for (byte component = (byte)kbljmm.ohbdnm(1); component < benjin; component = (byte)(component + kbljmm.ohbdnm(1)))
            {
                benjjb[(int)component] = (byte)kbljmm.ohbdnm(80);
            }
            // benjiy and benjiz take the sizes chosen in jhewso before jhewsw and jhewsx run.
            benjiy = benjik;
            benjiz = benjim;
            benjiw = kbljmm.ohbdnm(1) != 0;
            if (!jhewsw())
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            if (!jhewsx())
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            // benjjd is filled only after jhewsw and jhewsx succeed, starting at index ohbdnm(1).
            for (byte component = (byte)kbljmm.ohbdnm(1); component < benjin; component = (byte)(component + kbljmm.ohbdnm(1)))
            {
                benjjd[(int)component] = component;
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Reads two ushorts: the first must equal ohbdnm(2) or a report is made, and the second
        /// replaces the benjif that jhewso computed.
        /// </summary>
        private bool jhewsr()
        {
            ushort value;
            if (!jhewsk(out value))
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            if (value != kbljmm.ohbdnm(2))
            {
                kblfqp.dmepeq(benjep, benjep.ldppyh, kbljmn.uemyro("", 57690), kbljmn.uemyro("", 63237), new object[kbljmm.ohbdnm(0)]);
                return kbljmm.ohbdnm(0) != 0;
            }
            if (!jhewsk(out value))
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            benjif = value;
            return kbljmm.ohbdnm(1) != 0;
        }
    }
}
