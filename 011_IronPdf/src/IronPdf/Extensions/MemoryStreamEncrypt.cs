/*
 * A partial stream class whose two buffer methods share one shape: check the arguments, then take
 * a direct path when the mode field fhhtpz already holds that method's value. Otherwise they check
 * the fhhtrt state, reject the other method's mode, and wait on a pending task before delegating
 * to wwwmfd or wwwmfe. Every public or internal entry point here first calls wwwmbr.
 * ResetEncodingAsync is the only member that skips that call.
 */
using System;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed partial class MemoryStreamEncrypt : dquyaz, dquxzc, dquxzd
    {
        /// <summary>
        /// Always sets fhhtre to fhhtpy.hpwgps. When completeNow is true it returns the fixed
        /// dquxys.tgaubh task; otherwise it returns the task from xwhgix.
        /// </summary>
        private Task<bool> ResetEncodingAsync(bool completeNow)
        {
            fhhtre = fhhtpy.hpwgps;
            if (completeNow)
                return dquxys.tgaubh;

            return xwhgix();
        }

        public override Task<int> xwhgiy(byte[] buffer, int offset, int count)
        {
            wwwmbr();
            if (buffer == null)
                throw new ArgumentNullException(dquyji.rdaihe(741312));
            if (count < dquyjj.rdaihh(0))
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(741371));
            if (offset < dquyjj.rdaihh(0))
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(741373));
            // Subtracting avoids the overflow that offset + count could cause. For example, a
            // length of 10 with offset 8 and count 3 gives 2 < 3, so it throws.
            if (buffer.Length - offset < count)
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(741371));

            // If the mode is already 83, the method syncs through wwwmbg only when fhhtri and
            // fhhtrm are different objects, then reads directly.
            if ((int)fhhtpz == dquyjj.rdaihh(83))
            {
                if (!ReferenceEquals(fhhtri, fhhtrm))
                    wwwmbg();
                return wwwmfd(buffer, offset, count);
            }

            if ((int)fhhtrt != dquyjj.rdaihh(1))
                return dquxys.tgaubj;
            // Mode 55 belongs to xwhgiz, so this method refuses to run while the stream is in that
            // mode.
            if ((int)fhhtpz == dquyjj.rdaihh(55))
                throw new InvalidOperationException(dquxyr.vvcuup);
            if (!dquyaz.mnhcxc(fhhtps.gphpap))
                throw mnhcxg(dquyji.rdaihe(741367));

            Task<bool> pending = wwwmfa();
            // When bxcgjv rejects the pending task, the task and arguments go to wwwmca. Otherwise
            // its Result decides between the fixed tgaubj result and a direct read.
            if (!dquxys.bxcgjv(pending))
                return wwwmca(pending, buffer, offset, count);
            if (!pending.Result)
                return dquxys.tgaubj;

            wwwmbg();
            return wwwmfd(buffer, offset, count);
        }

        public override Task<int> xwhgiz(byte[] buffer, int offset, int count)
        {
            wwwmbr();
            if (buffer == null)
                throw new ArgumentNullException(dquyji.rdaihe(739355));
            if (count < dquyjj.rdaihh(0))
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(739346));
            if (offset < dquyjj.rdaihh(0))
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(739348));
            if (buffer.Length - offset < count)
                throw new ArgumentOutOfRangeException(dquyji.rdaihe(739346));

            // This mirrors xwhgiy with the two mode values swapped: 55 takes the direct wwwmfe
            // path and 83 is rejected.
            if ((int)fhhtpz == dquyjj.rdaihh(55))
            {
                if (!ReferenceEquals(fhhtri, fhhtrm))
                    wwwmbg();
                return wwwmfe(buffer, offset, count);
            }

            if ((int)fhhtrt != dquyjj.rdaihh(1))
                return dquxys.tgaubj;
            if ((int)fhhtpz == dquyjj.rdaihh(83))
                throw new InvalidOperationException(dquxyr.vvcuup);
            if ((int)fhhtps.gphpap != dquyjj.rdaihh(1))
                throw mnhcxh(dquyji.rdaihe(739342));

            Task<bool> pending = wwwmfb();
            if (!dquxys.bxcgjv(pending))
                return wwwmcb(pending, buffer, offset, count);
            if (!pending.Result)
                return dquxys.tgaubj;

            wwwmbg();
            return wwwmfe(buffer, offset, count);
        }

        internal Task<int> ProcessCheckedAsync()
        {
            wwwmbr();
            return wwwmcn();
        }

        /// <summary>
        /// Runs the wwwmbr check before handing flag and context to wwwmeu.
        /// </summary>
        internal Task<int> ProcessCheckedAsync(bool flag, dquxzb context)
        {
            wwwmbr();
            return wwwmeu(flag, context);
        }
    }
}
#pragma warning restore 1591
