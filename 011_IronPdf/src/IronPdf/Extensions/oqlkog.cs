/*
 * Drives a state-driven reader whose position is held in the shared field hfhltz and whose current
 * item is hfhlts. yhxsfb loops over hfhltz, updating state and either moving on or returning a
 * completed or delegated Task<bool>. yhxsfc and yhxsfd read into a byte range only when hfhltz
 * matches their own state. Otherwise they first advance through jvpgsa or jvpgsb and read only if
 * that reports true. Work that may not finish at once is handed to AsyncTaskMethodBuilder state
 * machines, so the synchronous path allocates no extra async frame.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;

    internal sealed partial class oqlkog : oqlkob, oqlkme, oqlkmf
    {
        /// <summary>
        /// Sets up an xndxrx state machine bound to this instance with state -1 and starts it.
        /// Start runs it synchronously up to its first incomplete await, and the builder's Task is
        /// returned.
        /// </summary>
        private Task jvpgow()
        {
            xndxrx machine = default(xndxrx);
            machine.elyqfg = this;
            machine.elyqff = AsyncTaskMethodBuilder.Create();
            machine.elyqfe = -1;
            AsyncTaskMethodBuilder builder = machine.elyqff;
            builder.Start(ref machine);
            return machine.elyqff.Task;
        }

        public override Task<bool> yhxsfb()
        {
            // jvpgor runs before any state is read here, as in every public entry point below.
            jvpgor();
            // While hfhltx is set, the whole step is delegated and the switch is skipped.
            if (hfhltx != null)
            {
                return oqlklu.pkjgsq<oqlkog>(jvpgot(), atju.atwk.hupsry, this);
            }
            // Cases that end in continue change state and dispatch again without returning, so one
            // call can pass through several states. The default case also loops, so hfhltz must
            // always hold one of the listed values.
            while (true)
            {
                switch (hfhltz)
                {
                    case xndxrf.vaelml:
                        return jvpgpv();
                    case xndxrf.vaelmm:
                        jvpgjs(oqlklt.hnotzz);
                        return oqlklu.xggwhs;
                    case xndxrf.vaelmn:
                        // Records hfhlvt, then falls back to the state saved in hfhlua and
                        // re-dispatches.
                        hfhlvt = (oqlknm)oqlkwl.mkhgyn(1);
                        hfhltz = hfhlua;
                        continue;
                    case xndxrf.vaelmo:
                        return jvpgox();
                    case xndxrf.vaelmp:
                        return jvpgpp();
                    case xndxrf.vaelmq:
                        jvpgmx();
                        // Moves hfhlud forward one step and rebuilds hfhlts from it before the
                        // state is reset.
                        hfhlud += oqlkwl.mkhgyn(1);
                        hfhlts = jvpgmn(hfhlud, hfhlud);
                        hfhltz = (xndxrf)oqlkwl.mkhgyn(0);
                        continue;
                    case xndxrf.vaelmr:
                        jvpgms();
                        hfhltz = hfhlua;
                        continue;
                    case xndxrf.vaelms:
                        hfhlts = hfhluc[hfhlud];
                        jvpgmx();
                        hfhlts.egxsfw = oqlkwl.mkhgyn(0) != 0;
                        jvpgms();
                        hfhltz = hfhlua;
                        continue;
                    case xndxrf.vaelmt:
                        jvpgmx();
                        hfhlts = hfhluc[hfhlud];
                        // The next state depends on hfhlud: at index zero it is mkhgyn(13),
                        // otherwise mkhgyn(0).
                        hfhltz = (xndxrf)(hfhlud == 0 ? oqlkwl.mkhgyn(13) : oqlkwl.mkhgyn(0));
                        continue;
                    case xndxrf.vaelmu:
                    case xndxrf.vaelmv:
                    case xndxrf.vaelmw:
                        return oqlklu.xggwhs;
                    case xndxrf.vaelna:
                        jvpgmu();
                        return oqlklu.xggwhs;
                    case xndxrf.vaelnb:
                        return oqlklu.pkjgsq<oqlkog>(jvpgrb(), atju.atwk.hupsrz, this);
                    case xndxrf.vaelnc:
                        // hfhlts is reloaded from hfhluc after jvpgjx, so the loop sees the entry
                        // at the current hfhlud.
                        jvpgjx();
                        hfhlts = hfhluc[hfhlud];
                        continue;
                    case xndxrf.vaelnd:
                        return oqlklu.pkjgsq<oqlkog>(jvpgrc(), atju.atwk.hupssa, this);
                    case xndxrf.vaelne:
                        return oqlklu.pkjgsq<oqlkog>(jvpgrd(), atju.atwk.hupssb, this);
                    case xndxrf.vaelnf:
                        return oqlklu.pkjgsq<oqlkog>(jvpgre(), atju.atwk.hupssc, this);
                    default:
                        continue;
                }
            }
        }

        private Task<bool> jvpgox()
        {
            // hfhltz is restored from hfhlua before the pending task is inspected, so the state is
            // the same whether jvpgpo finishes now or later.
            hfhlvt = (oqlknm)oqlkwl.mkhgyn(1);
            Task<bool> pending = jvpgpo(oqlkwl.mkhgyn(0) != 0);
            hfhltz = hfhlua;
            // When oqlklu.pkjgsq reports the task as done, its Result is read directly; otherwise
            // the wait goes through the jvpgoy state machine.
            if (oqlklu.pkjgsq((Task)pending))
            {
                return jvpgoz(pending.Result);
            }
            return jvpgoy(pending);
        }

        /// <summary>
        /// Waits for the pending jvpgpo task inside an xndxry state machine and returns the
        /// builder's Task&lt;bool&gt;.
        /// </summary>
        private Task<bool> jvpgoy(Task<bool> pending)
        {
            xndxry machine = default(xndxry);
            machine.wxlhhp = this;
            machine.wxlhho = pending;
            machine.wxlhhn = AsyncTaskMethodBuilder<bool>.Create();
            machine.wxlhhm = -1;
            AsyncTaskMethodBuilder<bool> builder = machine.wxlhhn;
            builder.Start(ref machine);
            return machine.wxlhhn.Task;
        }

        private Task<bool> jvpgoz(bool completed)
        {
            // If completed is false, the method re-enters yhxsfb to keep stepping instead of
            // ending the read.
            hfhlve = hfhlty.suwlhz;
            if (completed)
            {
                return oqlklu.xggwhr;
            }
            return yhxsfb();
        }

        /// <summary>
        /// Runs the xndxrz state machine, with the same -1 start and synchronous Start as jvpgow.
        /// </summary>
        public override Task wpcepc()
        {
            xndxrz machine = default(xndxrz);
            machine.iltrxj = this;
            machine.iltrxi = AsyncTaskMethodBuilder.Create();
            machine.iltrxh = -1;
            AsyncTaskMethodBuilder builder = machine.iltrxi;
            builder.Start(ref machine);
            return machine.iltrxi.Task;
        }

        public override Task<int> yhxsfc(byte[] buffer, int offset, int count)
        {
            jvpgor();
            if (buffer == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(519291));
            }
            if (count < oqlkwl.mkhgyn(0))
            {
                throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(519280));
            }
            if (offset < oqlkwl.mkhgyn(0))
            {
                throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(519278));
            }
            // Written as a subtraction so offset + count cannot overflow. For example, Length 10,
            // offset 4, count 7 gives 6 < 7 and throws.
            if (buffer.Length - offset < count)
            {
                throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(519280));
            }
            // In the matching state the bytes are read at once. jvpgog runs first only when hfhlvi
            // and hfhlvm are different references.
            if ((int)hfhltz == oqlkwl.mkhgyn(hfhlwd))
            {
                if ((object)hfhlvi != (object)hfhlvm)
                {
                    jvpgog();
                }
                return jvpgsd(buffer, offset, count);
            }
            // Unless hfhlvt is mkhgyn(1), nothing is read and the fixed result oqlklu.xggwht is
            // returned.
            if ((int)hfhlvt != oqlkwl.mkhgyn(1))
            {
                return oqlklu.xggwht;
            }
            // Here the state reserved for yhxsfd is rejected, the mirror of yhxsfd's check on
            // hfhlwd.
            if ((int)hfhltz == oqlkwl.mkhgyn(39))
            {
                throw new InvalidOperationException(oqlklt.hnoubu);
            }
            if (!oqlkob.itocnl(hfhlts.wekvdk))
            {
                throw itocnp(oqlkwk.mkhgyn(519268));
            }
            // jvpgsa advances to the next item. A false result means there is no data, so xggwht
            // is returned; otherwise jvpgog runs before jvpgsd reads.
            Task<bool> pending = jvpgsa();
            if (!oqlklu.pkjgsq((Task)pending))
            {
                return jvpgpa(pending, buffer, offset, count);
            }
            if (!pending.Result)
            {
                return oqlklu.xggwht;
            }
            jvpgog();
            return jvpgsd(buffer, offset, count);
        }

        /// <summary>
        /// Finishes yhxsfd's advance asynchronously, keeping the buffer, offset and count in the
        /// xndxsc state machine until the pending task ends.
        /// </summary>
        private Task<int> jvpgpb(Task<bool> pending, byte[] buffer, int offset, int count)
        {
            xndxsc machine = default(xndxsc);
            machine.dtmvia = this;
            machine.dtmvhy = AsyncTaskMethodBuilder<int>.Create();
            machine.dtmvhz = pending;
            machine.dtmvib = buffer;
            machine.dtmvic = offset;
            machine.dtmvid = count;
            machine.dtmvhx = -1;
            AsyncTaskMethodBuilder<int> builder = machine.dtmvhy;
            builder.Start(ref machine);
            return machine.dtmvhy.Task;
        }

        public override Task<int> yhxsfd(byte[] buffer, int offset, int count)
        {
            jvpgor();
            if (buffer == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(519248));
            }
            if (count < oqlkwl.mkhgyn(0))
            {
                throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(519241));
            }
            if (offset < oqlkwl.mkhgyn(0))
            {
                throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(519239));
            }
            if (buffer.Length - offset < count)
            {
                throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(519241));
            }
            // Same range checks as yhxsfc, but the state tests are swapped. The mkhgyn(39) state
            // reads directly through jvpgse, and the hfhlwd state throws.
            if ((int)hfhltz == oqlkwl.mkhgyn(39))
            {
                if ((object)hfhlvi != (object)hfhlvm)
                {
                    jvpgog();
                }
                return jvpgse(buffer, offset, count);
            }
            if ((int)hfhlvt != oqlkwl.mkhgyn(1))
            {
                return oqlklu.xggwht;
            }
            if ((int)hfhltz == oqlkwl.mkhgyn(hfhlwd))
            {
                throw new InvalidOperationException(oqlklt.hnoubu);
            }
            // Unlike yhxsfc, which asks oqlkob.itocnl, this path requires hfhlts.wekvdk to equal
            // mkhgyn(1) exactly.
            if ((int)hfhlts.wekvdk != oqlkwl.mkhgyn(1))
            {
                throw itocnq(oqlkwk.mkhgyn(519357));
            }
            Task<bool> pending = jvpgsb();
            if (!oqlklu.pkjgsq((Task)pending))
            {
                return jvpgpb(pending, buffer, offset, count);
            }
            if (!pending.Result)
            {
                return oqlklu.xggwht;
            }
            jvpgog();
            return jvpgse(buffer, offset, count);
        }

        /// <summary>
        /// Passes the byte range into the xndxsd state machine without checking it here, and
        /// returns that machine's Task&lt;int&gt;.
        /// </summary>
        public override Task<int> yhxsff(byte[] buffer, int offset, int count)
        {
            xndxsd machine = default(xndxsd);
            machine.iualya = this;
            machine.iualxz = AsyncTaskMethodBuilder<int>.Create();
            machine.iualyb = buffer;
            machine.iualyd = offset;
            machine.iualyc = count;
            machine.iualxy = -1;
            AsyncTaskMethodBuilder<int> builder = machine.iualxz;
            builder.Start(ref machine);
            return machine.iualxz.Task;
        }

        /// <summary>
        /// Same pattern as yhxsff but for a char buffer, run by xndxse.
        /// </summary>
        public override Task<int> wpceph(char[] buffer, int offset, int count)
        {
            xndxse machine = default(xndxse);
            machine.qepvrx = this;
            machine.qepvrw = AsyncTaskMethodBuilder<int>.Create();
            machine.qepvry = buffer;
            machine.qepvsa = offset;
            machine.qepvrz = count;
            machine.qepvrv = -1;
            AsyncTaskMethodBuilder<int> builder = machine.qepvrw;
            builder.Start(ref machine);
            return machine.qepvrw.Task;
        }

        /// <summary>
        /// Runs the shared jvpgor check, then returns jvpgpn's task unchanged.
        /// </summary>
        internal Task<int> jvpgpc()
        {
            jvpgor();
            return jvpgpn();
        }

        /// <summary>
        /// Passes flush and mode through to jvpgru after the jvpgor check.
        /// </summary>
        internal Task<int> jvpgpe(bool flush, oqlkmd mode)
        {
            jvpgor();
            return jvpgru(flush, mode);
        }
    }
}
