/*
 * Part of a class holding a nested state struct and async setup steps. The struct's reset sets its
 * fields back to starting values (hpwgqa 1, hpwgqb -1, hpwgqi true), and its dispose releases
 * hpwgpu, or hpwgpz if hpwgpu is null. GetResultAsync may run a one-time setup or wwwmea depending
 * on fhhtpz, then returns fhhtps.yowpbh. Each of the three setup methods calls wwwmch or wwwmci,
 * copies fhhtpy.hpwgps into fhhtre, calls wwwmck when firpth is set, then clears fhhtpx, so fhhtpx
 * must be set before any of them runs.
 */
using System;
using System.IO;
using System.Threading.Tasks;


namespace IronPdf.Extensions
{
    internal sealed partial class dquybe : dquyaz, dquxzc, dquxzd
    {
        private partial struct xvlhxm
        {
            internal void cawvot()
            {
                hpwgpp = null;
                hpwgps = null;
                hpwgpw = null;
                hpwgpu = null;
                hpwgqa = 1;
                hpwgqe = false;
                hpwgqc = string.Empty;
                hpwgqd = null;
                hpwgpy = 0;
                hpwgpx = 0;
                hpwgpv = null;
                hpwgqi = true;
                hpwgqb = -1;
                hpwgqf = false;
                hpwgpz = null;
                hpwgpr = 0;
                hpwgpq = 0;
            }

            /// <summary>
            /// Only one resource is released: when hpwgpu is set, hpwgpz is left alone. When
            /// disposing is false nothing is released.
            /// </summary>
            internal void cawvou(bool disposing)
            {
                if (!disposing)
                    return;

                if (hpwgpu != null)
                {
                    hpwgpu.Dispose();
                    return;
                }

                hpwgpz?.Dispose();
            }

            internal int rmwonw => hpwgqa;

            /// <summary>
            /// After reset hpwgqb is -1 and hpwgpq is 0, so this yields 1.
            /// </summary>
            internal int rmwonx => hpwgpq - hpwgqb;
        }

        private async Task<string> GetResultAsync()
        {
            if ((int)fhhtpz >= dquyjj.rdaihh(35))
            {
                // Exactly at the threshold, setup runs once and fhhtpz moves to fhhtqa so later
                // calls skip it. Above the threshold, wwwmea is awaited on every call.
                if ((int)fhhtpz == dquyjj.rdaihh(35))
                {
                    await wwwmdz().ConfigureAwait(false);
                    fhhtpz = fhhtqa;
                }
                else
                {
                    await wwwmea().ConfigureAwait(false);
                }
            }

            return fhhtps.yowpbh;
        }

        private async Task wwwmdz()
        {
            var stream = (Stream)fhhtpx.xruyqs.xaadmp(fhhtpx.xruyqq, string.Empty, typeof(Stream));
            if (stream == null)
            {
                throw new dquxzo(dquxyr.vvcuva, fhhtpx.xruyqr);
            }

            // The stream is opened here; it is disposed here only if setup fails, since parsing
            // keeps reading from it afterwards.
            try
            {
                var encoding = fhhtpx.xruyqt?.firptg;

                await wwwmch(fhhtpx.xruyqq, fhhtrd, stream, null, 0, encoding).ConfigureAwait(false);
                fhhtre = fhhtpy.hpwgps;
                if (fhhtpx.xruyqt != null && fhhtpx.xruyqt.firpth)
                    await wwwmck(fhhtpx.xruyqt).ConfigureAwait(false);
            }
            catch
            {
                stream.Dispose();
                throw;
            }

            // Reached only on success; if setup throws, fhhtpx stays set.
            fhhtpx = null;
        }

        private async Task wwwmdh()
        {
            await wwwmci(fhhtrd, fhhtpx.xruyqu).ConfigureAwait(false);
            fhhtre = fhhtpy.hpwgps;
            if (fhhtpx.xruyqt != null && fhhtpx.xruyqt.firpth)
                await wwwmck(fhhtpx.xruyqt).ConfigureAwait(false);

            fhhtpx = null;
        }

        private async Task wwwmeu()
        {
            var encoding = fhhtpx.xruyqt?.firptg;

            // Unlike wwwmdz, the third to fifth arguments come from fhhtpx instead of a newly
            // opened stream, null and 0.
            await wwwmch(fhhtpx.xruyqq, fhhtrd, fhhtpx.xruyqn, fhhtpx.xruyqo, fhhtpx.xruyqp, encoding).ConfigureAwait(false);
            fhhtre = fhhtpy.hpwgps;
            if (fhhtpx.xruyqt != null && fhhtpx.xruyqt.firpth)
                await wwwmck(fhhtpx.xruyqt).ConfigureAwait(false);

            fhhtpx = null;
        }
    }
}
