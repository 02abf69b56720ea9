/*
 * Prepares seyqxj to read a marker-delimited byte stream through asmgqp. nkunqu copies size and
 * component fields from asmgqp.yoynlc, checks them, derives counts, runs nkunqy to walk the
 * leading markers, and stores the resulting reader state as the first checkpoint in asmgvf. nkunqv
 * later restores the nearest earlier checkpoint and rescans forward to a requested index, so
 * nkunqu must run first. nkunqw builds the seyqye and seyqyf helpers and either allocates shared
 * row buffers or configures asmgug directly. nkunqx undoes through asmgug.wamokt. Every failure is
 * reported through seyqww.wsvoej, and the method then returns the seyvvw.vgnykc(0) result.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class seyqxj : seyqwx
    {
        private bool nkunqu()
        {
            asmgui = (uint)asmgqp.yoynlc.oitfwj;
            asmguj = (uint)asmgqp.yoynlc.oitfwk;
            // The branch picks where asmguk and asmgul come from. When asmgqp.wsvocq() holds,
            // asmgum is asmguj rounded up: asmgul minus a seyvvw value is added before the integer
            // division, and the quotient is multiplied back, so the result is always a multiple of
            // asmgul. Otherwise asmguk copies asmgui and asmgum copies asmguj unchanged.
            if (asmgqp.wsvocq())
            {
                asmguk = (uint)asmgqp.yoynlc.oitfwm;
                asmgul = (uint)asmgqp.yoynlc.oitfwn;
                asmgum = (asmguj + asmgul - (uint)seyvvw.vgnykc(1)) / asmgul * asmgul;
            }
            else
            {
                asmguk = asmgui;
                asmgul = (uint)asmgqp.yoynlc.oitfwy;
                asmgum = asmguj;
            }

            // Only two asmgun values are accepted, those from seyvvw.vgnykc(1) and
            // seyvvw.vgnykc(7). The first also fixes asmgtx and asmgty. The second chooses asmgup
            // from asmgqp.yoynlc.oitfxg. Any other count is passed to the report as its single
            // argument, and setup stops.
            asmgun = (byte)asmgqp.yoynlc.oitfwx;
            if (asmgun == seyvvw.vgnykc(1))
            {
                asmguo = (byte)seyvvw.vgnykc(0);
                asmgtx = (byte)seyvvw.vgnykc(1);
                asmgty = (byte)seyvvw.vgnykc(1);
                asmgup = asmgun;
            }
            else if (asmgun == seyvvw.vgnykc(7))
            {
                asmguo = (byte)seyvvw.vgnykc(0);
                if ((int)asmgqp.yoynlc.oitfxg == seyvvw.vgnykc(1))
                {
                    asmgup = (byte)seyvvw.vgnykc(7);
                }
                else
                {
                    asmgup = (byte)seyvvw.vgnykc(1);
                }
            }
            else
            {
                object[] args = new object[seyvvw.vgnykc(1)];
                args[seyvvw.vgnykc(0)] = asmgun;
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 62737), seyvvz.vgnykm("", 63248), args);
                return seyvvw.vgnykc(0) != 0;
            }

            // This check runs only when asmgul is below asmguj. asmgul must then divide evenly by
            // asmgty times seyvvw.vgnykc(8), or the method reports and fails.
            if (asmgul < asmguj)
            {
                if ((long)asmgul % (asmgty * seyvvw.vgnykc(8)) != 0L)
                {
                    seyqww.wsvoej
                    (
                        asmgqp, asmgqp.yoynln,
                        seyvvz.vgnykm("", 62737), seyvvz.vgnykm("", 57755),
                        new object[seyvvw.vgnykc(0)]
                    );
                    return seyvvw.vgnykc(0) != 0;
                }

                // asmguf is asmguk divided by asmgtx times seyvvw.vgnykc(8), rounded up, then
                // multiplied by how many such row groups fit in asmgul. A value read later by
                // nkunqz inside nkunqy replaces this one, because nkunqy runs afterwards.
                asmguf = (ushort)(
                    ((long)asmguk + asmgtx * seyvvw.vgnykc(8) - seyvvw.vgnykc(1)) /
                    (asmgtx * seyvvw.vgnykc(8)) *
                    ((long)asmgul / (asmgty * seyvvw.vgnykc(8))));
            }

            if (!nkunqy())
            {
                return seyvvw.vgnykc(0) != 0;
            }

            // Seeds checkpoint entry seyvvw.vgnykc(0) from the state nkunqy left. asmgwh is folded
            // into the stored sums, so nkunqv can restore with asmgwh reset. For example, asmgwe
            // 100, asmgwg 20 and asmgwh 3 store ncpoji 97 and ncpojj 23.
            asmgvf[seyvvw.vgnykc(0)].ncpojf = seyvvw.vgnykc(1) != 0;
            asmgvg = seyvvw.vgnykc(1) != 0;
            asmgvf[seyvvw.vgnykc(0)].ncpojg = asmgwb;
            asmgvf[seyvvw.vgnykc(0)].ncpojh = asmgwc;
            asmgvf[seyvvw.vgnykc(0)].ncpojj = asmgwg + asmgwh;
            asmgvf[seyvvw.vgnykc(0)].ncpoji = asmgwe - asmgwh;
            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Brings the reader to checkpoint scanIndex. asmguo steps back from scanIndex minus one to
        /// the nearest entry whose ncpojf is set. It relies on such an entry existing, as the one
        /// nkunqu seeds does. The byte arithmetic wraps.
        /// </summary>
        private bool nkunqv(short scanIndex)
        {
            asmguo = (byte)(scanIndex - seyvvw.vgnykc(1));
            while (!asmgvf[asmguo].ncpojf)
            {
                asmguo = (byte)(asmguo - seyvvw.vgnykc(1));
            }

            // These lines restore the saved fields. asmgwh, asmgwi and asmgwf are then reset,
            // matching the way the stored values already include asmgwh.
            asmgwb = asmgvf[asmguo].ncpojg;
            asmgwc = asmgvf[asmguo].ncpojh;
            asmgwe = asmgvf[asmguo].ncpoji;
            asmgwg = asmgvf[asmguo].ncpojj;
            asmgwh = (ushort)seyvvw.vgnykc(0);
            asmgwi = seyvvw.vgnykc(0);
            asmgwf = seyvvw.vgnykc(0) != 0;

            // Each pass scans forward for a seyvvw.vgnykc(28) byte and skips any repeats of it.
            // Only a following seyvvw.vgnykc(748) marker moves asmguo on, runs nkunrd, and records
            // a new checkpoint in the same form as nkunqu. The method fails only when nkunri or
            // nkunrd fails.
            while (asmguo < scanIndex)
            {
                byte marker;
                if (!nkunri(out marker))
                {
                    return seyvvw.vgnykc(0) != 0;
                }

                if (marker != seyvvw.vgnykc(28))
                {
                    continue;
                }

                do
                {
                    if (!nkunri(out marker))
                    {
                        return seyvvw.vgnykc(0) != 0;
                    }
                }
                while (marker == seyvvw.vgnykc(28));

                if (marker != seyvvw.vgnykc(748))
                {
                    continue;
                }

                asmguo = (byte)(asmguo + seyvvw.vgnykc(1));
                if (!nkunrd())
                {
                    return seyvvw.vgnykc(0) != 0;
                }

                asmgvf[asmguo].ncpojf = seyvvw.vgnykc(1) != 0;
                asmgvf[asmguo].ncpoji = asmgwe - asmgwh;
                asmgvf[asmguo].ncpojg = asmgwb;
                asmgvf[asmguo].ncpojh = asmgwc;
                asmgvf[asmguo].ncpojj = asmgwg + asmgwh;
            }

            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// The reader is built in order: seyqye, then nkunrz, then a seyqyf shared by asmgvn and
        /// asmgug.laphjd, then nkunsa. asmgvk is set only after nkunrz succeeds, and nkunqx clears
        /// it again.
        /// </summary>
        private bool nkunqw()
        {
            asmgwk = (krjgos)seyvvw.vgnykc(0);
            asmguv = (byte)seyvvw.vgnykc(0);
            asmgvm = new seyqye(this);
            if (!nkunrz())
            {
                return seyvvw.vgnykc(0) != 0;
            }

            asmgvk = seyvvw.vgnykc(1) != 0;
            asmgug.laphjd = asmgvn = new seyqyf(this);
            if ((int)nkunsa(seyvvw.vgnykc(1) != 0) == 0)
            {
                return seyvvw.vgnykc(0) != 0;
            }

            // This path runs when asmgur is clear and asmgup exceeds seyvvw.vgnykc(1). It
            // allocates row buffers once, guarded by asmgvo, so repeated calls reuse them.
            if (!asmgur && asmgup > seyvvw.vgnykc(1))
            {
                asmgug.laphjn = seyvvw.vgnykc(1) != 0;
                asmgug.laphjp = seyvvw.vgnykc(0) != 0;
                asmgvl = (byte)seyvvw.vgnykc(0);
                if (!asmgvo)
                {
                    // asmgvp is asmguk rounded up to a multiple of asmgtx times seyvvw.vgnykc(8).
                    // asmgvq rows of that length go into asmgvt. asmgvu and asmgvv each get asmgvs
                    // rows of asmgvp divided by asmgtx.
                    asmgvp = (uint)(
                        ((long)asmguk + asmgtx * seyvvw.vgnykc(8) - seyvvw.vgnykc(1)) /
                        (asmgtx * seyvvw.vgnykc(8)) * (long)asmgtx * seyvvw.vgnykc(8));
                    asmgvq = (uint)(asmgty * seyvvw.vgnykc(8));
                    asmgvr = asmgvp / asmgtx;
                    asmgvs = (uint)seyvvw.vgnykc(8);
                    asmgvt = new byte[(int)asmgvq][];
                    for (int a = seyvvw.vgnykc(0); a < asmgvq; a += seyvvw.vgnykc(1))
                    {
                        asmgvt[a] = new byte[(int)asmgvp];
                    }

                    asmgvu = new byte[(int)asmgvs][];
                    asmgvv = new byte[(int)asmgvs][];
                    for (int b = seyvvw.vgnykc(0); b < asmgvs; b += seyvvw.vgnykc(1))
                    {
                        asmgvu[b] = new byte[(int)asmgvr];
                        asmgvv[b] = new byte[(int)asmgvr];
                    }

                    // asmgvw holds references to the same row arrays, not copies. A write through
                    // asmgvw at index seyvvw.vgnykc(0), seyvvw.vgnykc(1) or seyvvw.vgnykc(6) is
                    // therefore seen in asmgvt, asmgvu or asmgvv.
                    asmgvw = new byte[seyvvw.vgnykc(7)][][];
                    asmgvw[seyvvw.vgnykc(0)] = new byte[(int)asmgvq][];
                    for (uint c = (uint)seyvvw.vgnykc(0); c < asmgvq; c += (uint)seyvvw.vgnykc(1))
                    {
                        asmgvw[seyvvw.vgnykc(0)][c] = asmgvt[c];
                    }

                    asmgvw[seyvvw.vgnykc(1)] = new byte[(int)asmgvs][];
                    for (uint d = (uint)seyvvw.vgnykc(0); d < asmgvs; d += (uint)seyvvw.vgnykc(1))
                    {
                        asmgvw[seyvvw.vgnykc(1)][d] = asmgvu[d];
                    }

                    asmgvw[seyvvw.vgnykc(6)] = new byte[(int)asmgvs][];
                    for (uint e = (uint)seyvvw.vgnykc(0); e < asmgvs; e += (uint)seyvvw.vgnykc(1))
                    {
                        asmgvw[seyvvw.vgnykc(6)][e] = asmgvv[e];
                    }

                    // asmgvx is asmguk divided by asmgtx, rounded up. asmgvz scales it by asmgty
                    // times asmgtx plus seyvvw.vgnykc(6). asmgwa is asmgul divided by asmgty,
                    // rounded up.
                    asmgvx = (asmguk + asmgtx - (uint)seyvvw.vgnykc(1)) / asmgtx;
                    asmgvo = seyvvw.vgnykc(1) != 0;
                    asmgvy = (uint)seyvvw.vgnykc(0);
                    asmgvz = (uint)((long)asmgvx * (asmgty * asmgtx + seyvvw.vgnykc(6)));
                    asmgwa = (asmgul + asmgty - (uint)seyvvw.vgnykc(1)) / asmgty;
                }
            }
            else
            {
                // When the shared buffers are not used, asmgug is set up directly. asmgwn selects
                // the seyquf values for laphjh and laphjj. asmgvz becomes asmgup times asmguk, and
                // asmgwa takes asmgul as it is.
                if (asmgwn)
                {
                    asmgug.laphjp = seyvvw.vgnykc(0) != 0;
                    asmgug.laphjh = (seyquf)seyvvw.vgnykc(7);
                    asmgug.laphjj = (seyquf)seyvvw.vgnykc(6);
                }
                else
                {
                    asmgug.laphjh = (seyquf)seyvvw.vgnykc(0);
                    asmgug.laphjj = (seyquf)seyvvw.vgnykc(0);
                }

                asmgvl = (byte)seyvvw.vgnykc(1);
                asmgvz = asmgup * asmguk;
                asmgwa = asmgul;
            }

            // asmgvh is set only after nkunsb succeeds, so it marks that every step above
            // completed.
            if (!nkunsb())
            {
                return seyvvw.vgnykc(0) != 0;
            }

            asmgvh = seyvvw.vgnykc(1) != 0;
            return seyvvw.vgnykc(1) != 0;
        }

        private void nkunqx()
        {
            asmgug.wamokt();
            asmgvk = seyvvw.vgnykc(0) != 0;
        }

        /// <summary>
        /// A zero asmguh means the length has not been fetched yet, so it is loaded from
        /// asmgqp.wsvocv().tkxias. If that call returns zero, it is fetched again on the next call.
        /// </summary>
        private bool nkunqy()
        {
            if (asmguh == 0u)
            {
                asmguh = (uint)asmgqp.wsvocv().tkxias(asmgqp.yoynln);
            }

            // This clamps the optional range asmgts/asmgtt to asmguh. With asmguh 1000, asmgts 900
            // and asmgtt 200, asmgtt becomes 100. A zero asmgtt also becomes 100. An asmgts of
            // 1200 resets both fields.
            if (asmgts != 0u)
            {
                if (asmgts >= asmguh)
                {
                    asmgts = (uint)seyvvw.vgnykc(0);
                    asmgtt = (uint)seyvvw.vgnykc(0);
                }
                else if (asmgtt == 0u || asmgts + asmgtt > asmguh)
                {
                    asmgtt = asmguh - asmgts;
                }
            }

            asmgwb = (krjgor)seyvvw.vgnykc(0);
            asmgwd = (uint)asmgqp.yoynlc.oitfxp;
            asmgwg = (uint)seyvvw.vgnykc(0);
            asmgwc = (uint)seyvvw.vgnykc(0);
            asmgwh = (ushort)seyvvw.vgnykc(0);

            byte marker;
            // The first byte comes from nkunrj and later bytes from nkunri. A first byte other
            // than seyvvw.vgnykc(28) breaks out of the loop at once, before any marker is handled.
            // After nkunrk, repeated seyvvw.vgnykc(28) bytes are skipped, and the next byte is
            // taken as the marker.
            do
            {
                if (!nkunrj(out marker))
                {
                    return seyvvw.vgnykc(0) != 0;
                }

                if (marker != seyvvw.vgnykc(28))
                {
                    break;
                }

                nkunrk();
                do
                {
                    if (!nkunri(out marker))
                    {
                        return seyvvw.vgnykc(0) != 0;
                    }
                }
                while (marker == seyvvw.vgnykc(28));

                seyqvp kind = (seyqvp)marker;
                // Each continue goes to the loop test, so the loop ends once a seyvvw.vgnykc(748)
                // marker has been handled. Offset 2 in this switch, and any offset the inner
                // switch does not list, break out to the report with the marker as argument.
                switch ((int)kind - seyvvw.vgnykc(237))
                {
                    case 0:
                    case 1:
                    case 3:
                        // nkunrc gets the raw marker. If asmguq is set after it succeeds, the
                        // method returns here and the later setup is skipped.
                        if (!nkunrc(marker))
                        {
                            return seyvvw.vgnykc(0) != 0;
                        }

                        if (!asmguq)
                        {
                            continue;
                        }

                        return seyvvw.vgnykc(1) != 0;

                    case 4:
                        if (nkunrb())
                        {
                            continue;
                        }

                        return seyvvw.vgnykc(0) != 0;

                    case 2:
                        break;

                    default:
                        switch ((int)kind - seyvvw.vgnykc(357))
                        {
                            case 0:
                                continue;

                            // When asmguq is set, this marker ends the walk with the success value
                            // before nkunrd runs.
                            case 2:
                                if (asmguq)
                                {
                                    return seyvvw.vgnykc(1) != 0;
                                }

                                if (nkunrd())
                                {
                                    continue;
                                }

                                return seyvvw.vgnykc(0) != 0;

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
                                // These markers carry a length that must be at least
                                // seyvvw.vgnykc(6). A shorter length always fails, but it is
                                // reported only when asmguq is clear. Any bytes past that minimum
                                // are passed over with nkunrn.
                                ushort length;
                                if (!nkunrl(out length))
                                {
                                    return seyvvw.vgnykc(0) != 0;
                                }

                                if (length < seyvvw.vgnykc(6))
                                {
                                    if (!asmguq)
                                    {
                                        seyqww.wsvoej
                                        (
                                            asmgqp, asmgqp.yoynln,
                                            seyvvz.vgnykm("", 57669), seyvvz.vgnykm("", 58968),
                                            new object[seyvvw.vgnykc(0)]
                                        );
                                    }

                                    return seyvvw.vgnykc(0) != 0;
                                }

                                if (length > seyvvw.vgnykc(6))
                                {
                                    nkunrn((ushort)(length - seyvvw.vgnykc(6)));
                                }

                                continue;

                            case 5:
                                if (nkunqz())
                                {
                                    continue;
                                }

                                return seyvvw.vgnykc(0) != 0;

                            case 3:
                                if (nkunra())
                                {
                                    continue;
                                }

                                return seyvvw.vgnykc(0) != 0;
                        }

                        break;
                }

                object[] args = new object[seyvvw.vgnykc(1)];
                args[seyvvw.vgnykc(0)] = marker;
                seyqww.wsvoej(asmgqp, asmgqp.yoynln, seyvvz.vgnykm("", 57669), seyvvz.vgnykm("", 61866), args);
                return seyvvw.vgnykc(0) != 0;
            }
            while (marker != seyvvw.vgnykc(748));

            // After the loop, asmguq or an already set asmguw returns at once. Otherwise nkunre
            // runs before the component tables are filled.
            if (asmguq)
            {
                return seyvvw.vgnykc(1) != 0;
            }

            if (asmguw)
            {
                return seyvvw.vgnykc(1) != 0;
            }

            if (!nkunre())
            {
                return seyvvw.vgnykc(0) != 0;
            }

            asmgux = (byte)seyvvw.vgnykc(237);
            byte component;
            // asmgva maps each component index below asmgun to itself. asmgvb entry
            // seyvvw.vgnykc(0) packs asmgtx, shifted left by seyvvw.vgnykc(2), with asmgty. The
            // other entries get the value from seyvvw.vgnykc(76).
            for (component = (byte)seyvvw.vgnykc(0); component < asmgun; component = (byte)(component + seyvvw.vgnykc(1)))
            {
                asmgva[component] = component;
            }

            asmgvb[seyvvw.vgnykc(0)] = (byte)(asmgtx << seyvvw.vgnykc(2) | asmgty);
            for (component = (byte)seyvvw.vgnykc(1); component < asmgun; component = (byte)(component + seyvvw.vgnykc(1)))
            {
                asmgvb[component] = (byte)seyvvw.vgnykc(76);
            }

            // asmguw is assigned before nkunrf and nkunrg run. While it holds, later calls take
            // the early return above.
            asmguy = asmguk;
            asmguw = seyvvw.vgnykc(1) != 0;
            asmguz = asmgum;
            if (!nkunrf())
            {
                return seyvvw.vgnykc(0) != 0;
            }

            if (!nkunrg())
            {
                return seyvvw.vgnykc(0) != 0;
            }

            // asmgvd is filled as an identity map only from index seyvvw.vgnykc(1) upward. Its
            // first entry is left as nkunrf and nkunrg set it.
            for (component = (byte)seyvvw.vgnykc(1); component < asmgun; component = (byte)(component + seyvvw.vgnykc(1)))
            {
                asmgvd[component] = component;
            }

            return seyvvw.vgnykc(1) != 0;
        }

        /// <summary>
        /// Reads a ushort that must equal seyvvw.vgnykc(2), or the method reports and fails. A
        /// second ushort then replaces asmguf, overriding the value nkunqu computed.
        /// </summary>
        private bool nkunqz()
        {
            ushort value;
            if (!nkunrl(out value))
            {
                return seyvvw.vgnykc(0) != 0;
            }

            if (value != seyvvw.vgnykc(2))
            {
                seyqww.wsvoej
                (
                    asmgqp, asmgqp.yoynln,
                    seyvvz.vgnykm("", 62584), seyvvz.vgnykm("", 62155),
                    new object[seyvvw.vgnykc(0)]
                );
                return seyvvw.vgnykc(0) != 0;
            }

            if (!nkunrl(out value))
            {
                return seyvvw.vgnykc(0) != 0;
            }

            asmguf = value;
            return seyvvw.vgnykc(1) != 0;
        }
    }
}
