/*
 * Methods of pwwbdg that set up and drive a reader of a marker-delimited byte stream. wkugen
 * derives size and component fields from uxebgz.ofgibf, then calls wkugep, which reads marker
 * bytes through wkugej and sends each kind to a handler or skips its length-prefixed payload. When
 * wkugep succeeds, wkugen records a position snapshot in uxeblp[fcnweh(0)]. wkugek later rewinds
 * to the nearest recorded snapshot and scans forward, recording one snapshot per matching marker
 * it passes. wkugeo uses the fields set by wkugen to create the reader objects and row buffers,
 * and xdr undoes the uxeblu flag it sets.
 */
namespace IronPdf.Extensions
{
    internal partial class pwwbdg : pwwbcu
    {
        /// <summary>
        /// Fills the fields that wkugeo and wkugek rely on, so it must run before them; it returns
        /// the same result as every other early exit after a reported problem when the component
        /// count is unsupported, the sizes do not divide evenly, or wkugep fails.
        /// </summary>
        private bool wkugen()
        {
            this.uxebks = (uint)this.uxebgz.ofgibf.liqyhp;
            this.uxebkt = (uint)this.uxebgz.ofgibf.liqyhq;
            // When gejhlx is true the second size comes from separate source fields, and uxebkw is
            // uxebkt raised to a whole multiple of uxebkv by the (a + b - fcnweh(1)) / b * b
            // pattern; a zero uxebkv would make this division throw.
            if (this.uxebgz.gejhlx())
            {
                this.uxebku = (uint)this.uxebgz.ofgibf.liqyhs;
                this.uxebkv = (uint)this.uxebgz.ofgibf.liqyht;
                this.uxebkw = (uint)((int)(this.uxebkt + this.uxebkv) - pwweyq.fcnweh(1)) / this.uxebkv * this.uxebkv;
            }
            else
            {
                // Otherwise uxebku reuses the full uxebks, and uxebkw stays equal to uxebkt, so no
                // rounding is applied.
                this.uxebku = this.uxebks;
                this.uxebkv = (uint)this.uxebgz.ofgibf.liqyie;
                this.uxebkw = this.uxebkt;
            }
            this.uxebkx = (byte)this.uxebgz.ofgibf.liqyid;
            // With a count equal to fcnweh(1), uxebkz takes the count itself and both uxebkh and
            // uxebki are set to fcnweh(1).
            if (this.uxebkx == pwweyq.fcnweh(1))
            {
                this.uxebky = (byte)pwweyq.fcnweh(0);
                this.uxebkz = this.uxebkx;
                this.uxebkh = (byte)pwweyq.fcnweh(1);
                this.uxebki = (byte)pwweyq.fcnweh(1);
            }
            else
            {
                // Only the two counts fcnweh(1) and fcnweh(6) are accepted; any other count is
                // passed to gejhnq as the single format argument, and the method gives up. On the
                // fcnweh(6) path uxebkh and uxebki are not assigned here, so they keep the values
                // they already hold.
                if (this.uxebkx != pwweyq.fcnweh(6))
                {
                    object[] args = new object[pwweyq.fcnweh(1)];
                    args[pwweyq.fcnweh(0)] = this.uxebkx;
                    pwwbct.gejhnq(this.uxebgz, this.uxebgz.ofgibq, pwweyr.bddbwd("", 59822), pwweyr.bddbwd("", 59664), args);
                    return pwweyq.fcnweh(0) != 0;
                }
                this.uxebky = (byte)pwweyq.fcnweh(0);
                // The value of liqyim decides whether uxebkz takes fcnweh(6) or fcnweh(1).
                if ((int)this.uxebgz.ofgibf.liqyim == pwweyq.fcnweh(1))
                {
                    this.uxebkz = (byte)pwweyq.fcnweh(6);
                }
                else
                {
                    this.uxebkz = (byte)pwweyq.fcnweh(1);
                }
            }
            // This applies only when uxebkv is smaller than the full uxebkt: uxebkv must be an
            // exact multiple of uxebki * fcnweh(7), or the problem is reported and the method
            // fails.
            if (this.uxebkv < this.uxebkt)
            {
                if (this.uxebkv % (this.uxebki * pwweyq.fcnweh(7)) != 0)
                {
                    pwwbct.gejhnq(this.uxebgz, this.uxebgz.ofgibq, pwweyr.bddbwd("", 59822), pwweyr.bddbwd("", 60902), new object[pwweyq.fcnweh(0)]);
                    return pwweyq.fcnweh(0) != 0;
                }
                // uxebkp is the rounded-up count of uxebkh * fcnweh(7) units across uxebku,
                // multiplied by the whole number of uxebki * fcnweh(7) units in uxebkv. A later
                // wkugeq call inside wkugep can overwrite this value.
                this.uxebkp = (ushort)((this.uxebku + this.uxebkh * pwweyq.fcnweh(7) - pwweyq.fcnweh(1)) / (this.uxebkh * pwweyq.fcnweh(7)) * (this.uxebkv / (this.uxebki * pwweyq.fcnweh(7))));
            }
            if (!this.wkugep())
            {
                return pwweyq.fcnweh(0) != 0;
            }
            // Snapshot zero stores uxebmo minus uxebmr and uxebmq plus uxebmr, so the saved values
            // already account for uxebmr; wkugek restores them with uxebmr reset to fcnweh(0).
            this.uxeblp[pwweyq.fcnweh(0)].jjgmcy = pwweyq.fcnweh(1) != 0;
            this.uxeblp[pwweyq.fcnweh(0)].jjgmcz = this.uxebml;
            this.uxeblp[pwweyq.fcnweh(0)].jjgmda = this.uxebmm;
            this.uxeblp[pwweyq.fcnweh(0)].jjgmdb = this.uxebmo - this.uxebmr;
            this.uxeblp[pwweyq.fcnweh(0)].jjgmdc = this.uxebmq + this.uxebmr;
            this.uxeblq = pwweyq.fcnweh(1) != 0;
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Positions the reader at entry apx and returns the same value as other successful exits
        /// once uxebky reaches apx. It fails as soon as a byte read or wkuget fails.
        /// </summary>
        private bool wkugek(short apx)
        {
            // The search walks down from apx - fcnweh(1) to the nearest flagged snapshot. The
            // entry that wkugen flags at index fcnweh(0) is the one this descent can rely on to
            // stop, so wkugen must have succeeded first.
            this.uxebky = (byte)(apx - pwweyq.fcnweh(1));
            while (!this.uxeblp[(int)this.uxebky].jjgmcy)
            {
                this.uxebky = (byte)(this.uxebky - pwweyq.fcnweh(1));
            }
            // The saved fields are restored, and uxebmp, uxebmr and uxebms are reset, so that
            // scanning restarts from the recorded state.
            this.uxebml = this.uxeblp[(int)this.uxebky].jjgmcz;
            this.uxebmm = this.uxeblp[(int)this.uxebky].jjgmda;
            this.uxebmo = this.uxeblp[(int)this.uxebky].jjgmdb;
            this.uxebmp = pwweyq.fcnweh(0) != 0;
            this.uxebmq = this.uxeblp[(int)this.uxebky].jjgmdc;
            this.uxebmr = (ushort)pwweyq.fcnweh(0);
            this.uxebms = pwweyq.fcnweh(0);
            while (this.uxebky < apx)
            {
                byte marker;
                // The inner loops skip bytes until fcnweh(27) appears, then skip any repeated
                // fcnweh(27) bytes. The pair is accepted only when the next byte is fcnweh(208);
                // any other byte restarts the search.
                do
                {
                    do
                    {
                        if (!this.wkugej(out marker))
                        {
                            return pwweyq.fcnweh(0) != 0;
                        }
                    }
                    while (marker != pwweyq.fcnweh(27));
                    do
                    {
                        if (!this.wkugej(out marker))
                        {
                            return pwweyq.fcnweh(0) != 0;
                        }
                    }
                    while (marker == pwweyq.fcnweh(27));
                }
                while (marker != pwweyq.fcnweh(208));
                // Each accepted marker advances uxebky by one, runs wkuget, and records a new
                // flagged snapshot, so later calls can start closer to their target.
                this.uxebky = (byte)(this.uxebky + pwweyq.fcnweh(1));
                if (!this.wkuget())
                {
                    return pwweyq.fcnweh(0) != 0;
                }
                this.uxeblp[(int)this.uxebky].jjgmcy = pwweyq.fcnweh(1) != 0;
                this.uxeblp[(int)this.uxebky].jjgmcz = this.uxebml;
                this.uxeblp[(int)this.uxebky].jjgmda = this.uxebmm;
                this.uxeblp[(int)this.uxebky].jjgmdb = this.uxebmo - this.uxebmr;
                this.uxeblp[(int)this.uxebky].jjgmdc = this.uxebmq + this.uxebmr;
            }
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Builds the per-call reader state. pwwbeb is created before wkugey runs, and pwwbec is
        /// created and handed to uxebkq.rhfvbt before xdo is called; a zero result from xdo or a
        /// failure in wkugey or wkugez stops setup.
        /// </summary>
        private bool wkugeo()
        {
            this.uxebmu = (pwwbdg.qbcttl)pwweyq.fcnweh(0);
            this.uxeblf = (byte)pwweyq.fcnweh(0);
            this.uxeblw = new pwwbeb(this);
            if (!this.wkugey())
            {
                return pwweyq.fcnweh(0) != 0;
            }
            this.uxeblu = pwweyq.fcnweh(1) != 0;
            this.uxeblx = new pwwbec(this);
            this.uxebkq.rhfvbt = this.uxeblx;
            if ((int)this.xdo(pwweyq.fcnweh(1) != 0) == 0)
            {
                return pwweyq.fcnweh(0) != 0;
            }
            // The buffered path is taken only when uxeblb is false and uxebkz exceeds fcnweh(1);
            // the other branch sets uxeblv to fcnweh(1) and sizes uxebmj directly.
            if (!this.uxeblb && this.uxebkz > pwweyq.fcnweh(1))
            {
                this.uxebkq.rhfvbu = pwweyq.fcnweh(1) != 0;
                this.uxebkq.rhfvbv = pwweyq.fcnweh(0) != 0;
                this.uxeblv = (byte)pwweyq.fcnweh(0);
                // uxebly keeps these buffers from being rebuilt on later calls, because it is set
                // only after all arrays below exist.
                if (!this.uxebly)
                {
                    // uxeblz is uxebku rounded up by the same (a + K - fcnweh(1)) / K * K pattern,
                    // with K = uxebkh * fcnweh(7). uxebmb is that width divided by uxebkh.
                    this.uxeblz = (uint)((this.uxebku + this.uxebkh * pwweyq.fcnweh(7) - pwweyq.fcnweh(1)) / (this.uxebkh * pwweyq.fcnweh(7)) * this.uxebkh * pwweyq.fcnweh(7));
                    this.uxebma = (uint)(this.uxebki * pwweyq.fcnweh(7));
                    this.uxebmb = this.uxeblz / this.uxebkh;
                    this.uxebmc = (uint)pwweyq.fcnweh(7);
                    // uxebmd holds uxebma rows of uxeblz bytes each, and uxebme and uxebmf each
                    // hold uxebmc rows of uxebmb bytes.
                    this.uxebmd = new byte[(int)this.uxebma][];
                    for (int row = pwweyq.fcnweh(0); row < this.uxebma; row += pwweyq.fcnweh(1))
                    {
                        this.uxebmd[row] = new byte[(int)this.uxeblz];
                    }
                    this.uxebme = new byte[(int)this.uxebmc][];
                    this.uxebmf = new byte[(int)this.uxebmc][];
                    for (int row = pwweyq.fcnweh(0); row < this.uxebmc; row += pwweyq.fcnweh(1))
                    {
                        this.uxebme[row] = new byte[(int)this.uxebmb];
                        this.uxebmf[row] = new byte[(int)this.uxebmb];
                    }
                    // uxebmg has fcnweh(6) slots, and only slots fcnweh(0), fcnweh(1) and
                    // fcnweh(5) are filled here. Their entries are references to the existing row
                    // arrays, so data written through uxebmg lands in uxebmd, uxebme and uxebmf.
                    this.uxebmg = new byte[pwweyq.fcnweh(6)][][];
                    this.uxebmg[pwweyq.fcnweh(0)] = new byte[(int)this.uxebma][];
                    for (uint row = (uint)pwweyq.fcnweh(0); row < this.uxebma; row += (uint)pwweyq.fcnweh(1))
                    {
                        this.uxebmg[pwweyq.fcnweh(0)][(int)row] = this.uxebmd[(int)row];
                    }
                    this.uxebmg[pwweyq.fcnweh(1)] = new byte[(int)this.uxebmc][];
                    for (uint row = (uint)pwweyq.fcnweh(0); row < this.uxebmc; row += (uint)pwweyq.fcnweh(1))
                    {
                        this.uxebmg[pwweyq.fcnweh(1)][(int)row] = this.uxebme[(int)row];
                    }
                    this.uxebmg[pwweyq.fcnweh(5)] = new byte[(int)this.uxebmc][];
                    for (uint row = (uint)pwweyq.fcnweh(0); row < this.uxebmc; row += (uint)pwweyq.fcnweh(1))
                    {
                        this.uxebmg[pwweyq.fcnweh(5)][(int)row] = this.uxebmf[(int)row];
                    }
                    // uxebmh is the rounded-up count of uxebkh units in uxebku, and uxebmk is the
                    // rounded-up count of uxebki units in uxebkv; uxebmj scales uxebmh by uxebki *
                    // uxebkh + fcnweh(5).
                    this.uxebmh = (uint)((int)(this.uxebku + this.uxebkh) - pwweyq.fcnweh(1)) / this.uxebkh;
                    this.uxebmi = (uint)pwweyq.fcnweh(0);
                    this.uxebmj = (uint)(this.uxebmh * (this.uxebki * this.uxebkh + pwweyq.fcnweh(5)));
                    this.uxebmk = (uint)((int)(this.uxebkv + this.uxebki) - pwweyq.fcnweh(1)) / this.uxebki;
                    this.uxebly = pwweyq.fcnweh(1) != 0;
                }
            }
            else
            {
                // This branch replaces the rhfvbt value assigned above with an enum constant
                // chosen by uxebmx.
                if (this.uxebmx)
                {
                    this.uxebkq.rhfvbv = pwweyq.fcnweh(0) != 0;
                    this.uxebkq.rhfvbt = (pwwbab)pwweyq.fcnweh(6);
                    this.uxebkq.rhfvbu = (pwwbab)pwweyq.fcnweh(5);
                }
                else
                {
                    this.uxebkq.rhfvbt = (pwwbab)pwweyq.fcnweh(0);
                    this.uxebkq.rhfvbu = (pwwbab)pwweyq.fcnweh(0);
                }
                this.uxeblv = (byte)pwweyq.fcnweh(1);
                // uxebmj is the component count times uxebku, and uxebmk is the plain uxebkv.
                this.uxebmj = this.uxebkz * this.uxebku;
                this.uxebmk = this.uxebkv;
            }
            if (!this.wkugez())
            {
                return pwweyq.fcnweh(0) != 0;
            }
            this.uxeblr = pwweyq.fcnweh(1) != 0;
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Releases the state started by wkugeo through ajgrqy and clears the uxeblu flag that
        /// wkugeo set.
        /// </summary>
        private void xdr()
        {
            this.uxebkq.ajgrqy();
            this.uxeblu = pwweyq.fcnweh(0) != 0;
        }

        /// <summary>
        /// Reads header segments until the loop condition sees fcnweh(208) or a byte other than
        /// fcnweh(27) breaks it out, then supplies default tables if none were set.
        /// </summary>
        private bool wkugep()
        {
            // uxebkr is fetched only while it is zero, so later calls reuse the first value.
            if (this.uxebkr == 0u)
            {
                this.uxebkr = (uint)this.uxebgz.gejhmc().ykjptt(this.uxebgz.ofgibq);
            }
            // uxebkc and uxebkd are clamped to uxebkr. For example, uxebkr 100, uxebkc 90 and
            // uxebkd 20 leave uxebkd at 10; uxebkc 100 resets both fields to fcnweh(0).
            if (this.uxebkc != 0u)
            {
                if (this.uxebkc >= this.uxebkr)
                {
                    this.uxebkc = (uint)pwweyq.fcnweh(0);
                    this.uxebkd = (uint)pwweyq.fcnweh(0);
                }
                else if (this.uxebkd == 0u || this.uxebkc + this.uxebkd > this.uxebkr)
                {
                    this.uxebkd = this.uxebkr - this.uxebkc;
                }
            }
            this.uxebml = (pwwbdg.qbcttk)pwweyq.fcnweh(0);
            this.uxebmm = (uint)pwweyq.fcnweh(0);
            this.uxebmn = (uint)this.uxebgz.ofgibf.liqyiv;
            this.uxebmq = (uint)pwweyq.fcnweh(0);
            this.uxebmr = (ushort)pwweyq.fcnweh(0);
            byte marker;
            do
            {
                if (!this.wkugej(out marker))
                {
                    return pwweyq.fcnweh(0) != 0;
                }
                // A byte other than fcnweh(27) leaves the loop without testing its condition and
                // goes straight to the checks after it.
                if (marker != pwweyq.fcnweh(27))
                {
                    break;
                }
                this.xds();
                do
                {
                    if (!this.wkugej(out marker))
                    {
                        return pwweyq.fcnweh(0) != 0;
                    }
                }
                while (marker == pwweyq.fcnweh(27));
                pwwbbl kind = (pwwbbl)marker;
                // Kinds are matched as offsets from fcnweh(183), then from fcnweh(203). A continue
                // re-tests the loop condition against the current marker, and an unmatched kind
                // falls through to the error report below.
                switch ((int)kind - pwweyq.fcnweh(183))
                {
                    case 0:
                    case 1:
                    case 3:
                        // For these kinds, the wkugej overload that takes the marker handles the
                        // segment. When uxebla is set, the method returns right after it.
                        if (!this.wkugej(marker))
                        {
                            return pwweyq.fcnweh(0) != 0;
                        }
                        if (!this.uxebla)
                        {
                            continue;
                        }
                        return pwweyq.fcnweh(1) != 0;
                    case 4:
                        if (this.xdn())
                        {
                            continue;
                        }
                        return pwweyq.fcnweh(0) != 0;
                    case 2:
                        break;
                    default:
                        switch ((int)kind - pwweyq.fcnweh(203))
                        {
                            case 0:
                                continue;
                            case 2:
                                // When uxebla is set, this kind ends the method with success
                                // without calling wkuget.
                                if (this.uxebla)
                                {
                                    return pwweyq.fcnweh(1) != 0;
                                }
                                if (this.wkuget())
                                {
                                    continue;
                                }
                                return pwweyq.fcnweh(0) != 0;
                            case 3:
                                if (this.wkuger())
                                {
                                    continue;
                                }
                                return pwweyq.fcnweh(0) != 0;
                            case 5:
                                if (this.wkugeq())
                                {
                                    continue;
                                }
                                return pwweyq.fcnweh(0) != 0;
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
                                // Segments of these kinds carry a ushort length that counts
                                // fcnweh(5) of its own bytes. A smaller length is an error,
                                // reported only when uxebla is false, and any surplus bytes are
                                // skipped by the wkugej overload that takes a count.
                                ushort length;
                                if (!this.wkugej(out length))
                                {
                                    return pwweyq.fcnweh(0) != 0;
                                }
                                if (length < pwweyq.fcnweh(5))
                                {
                                    if (!this.uxebla)
                                    {
                                        pwwbct.gejhnq(this.uxebgz, this.uxebgz.ofgibq, pwweyr.bddbwd("", 61300), pwweyr.bddbwd("", 62619), new object[pwweyq.fcnweh(0)]);
                                    }
                                    return pwweyq.fcnweh(0) != 0;
                                }
                                if (length > pwweyq.fcnweh(5))
                                {
                                    this.wkugej((ushort)(length - pwweyq.fcnweh(5)));
                                }
                                continue;
                            default:
                                break;
                        }
                        break;
                }
                // Unrecognised kinds are reported with the marker byte as the argument, and the
                // method fails.
                object[] args = new object[pwweyq.fcnweh(1)];
                args[pwweyq.fcnweh(0)] = marker;
                pwwbct.gejhnq(this.uxebgz, this.uxebgz.ofgibq, pwweyr.bddbwd("", 61300), pwweyr.bddbwd("", 62037), args);
                return pwweyq.fcnweh(0) != 0;
            }
            while (marker != pwweyq.fcnweh(208));
            // When uxebla is set, the method returns before the defaults below are applied.
            if (this.uxebla)
            {
                return pwweyq.fcnweh(1) != 0;
            }
            // Defaults are applied only while uxeblg is false. uxeblk[i] gets i for each
            // component, and uxebll[fcnweh(0)] packs uxebkh shifted left by fcnweh(2) with uxebki;
            // every other component gets fcnweh(82).
            if (!this.uxeblg)
            {
                if (!this.wkugeu())
                {
                    return pwweyq.fcnweh(0) != 0;
                }
                this.uxeblh = (byte)pwweyq.fcnweh(183);
                for (byte index = (byte)pwweyq.fcnweh(0); index < this.uxebkx; index = (byte)(index + pwweyq.fcnweh(1)))
                {
                    this.uxeblk[(int)index] = index;
                }
                this.uxebll[pwweyq.fcnweh(0)] = (byte)(this.uxebkh << pwweyq.fcnweh(2) | this.uxebki);
                for (byte index = (byte)pwweyq.fcnweh(1); index < this.uxebkx; index = (byte)(index + pwweyq.fcnweh(1)))
                {
                    this.uxebll[(int)index] = (byte)pwweyq.fcnweh(82);
                }
                this.uxebli = this.uxebku;
                this.uxeblj = this.uxebkw;
                // uxeblg is set before wkugev and wkugew run, so a repeat call does not rebuild
                // the defaults even if one of them fails.
                this.uxeblg = pwweyq.fcnweh(1) != 0;
                if (!this.wkugev())
                {
                    return pwweyq.fcnweh(0) != 0;
                }
                if (!this.wkugew())
                {
                    return pwweyq.fcnweh(0) != 0;
                }
                for (byte index = (byte)pwweyq.fcnweh(1); index < this.uxebkx; index = (byte)(index + pwweyq.fcnweh(1)))
                {
                    this.uxebln[(int)index] = index;
                }
            }
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Handles the segment that sets uxebkp. Its leading ushort must equal fcnweh(2), or the
        /// problem is reported and the method fails; the next ushort then replaces the uxebkp value
        /// derived in wkugen.
        /// </summary>
        private bool wkugeq()
        {
            ushort value;
            if (!this.wkugej(out value))
            {
                return pwweyq.fcnweh(0) != 0;
            }
            if (value != pwweyq.fcnweh(2))
            {
                pwwbct.gejhnq(this.uxebgz, this.uxebgz.ofgibq, pwweyr.bddbwd("", 63472), pwweyr.bddbwd("", 63397), new object[pwweyq.fcnweh(0)]);
                return pwweyq.fcnweh(0) != 0;
            }
            if (!this.wkugej(out value))
            {
                return pwweyq.fcnweh(0) != 0;
            }
            this.uxebkp = value;
            return pwweyq.fcnweh(1) != 0;
        }
    }
}
