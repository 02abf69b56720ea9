/*
 * Gathers runtime, operating-system and process details into dqupur objects. dqupsx drives the
 * flow: from its option flags it creates one shared dqupur, optionally writes runtime properties
 * into it, and builds a collector on that object for each enabled flag. It then runs the
 * collectors in turn, passes the result to lgxvdt and stores it on bcljnq under a single key. Each
 * collector implements xylyer. The runtime and process collectors look up a dquprs through
 * dquprz.bfckwn and write nothing when that lookup does not yield one.
 */
using System;
using System.Collections.Generic;
using IronPdf.Extensions;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal sealed class dqupst : dqupsn
    {

        public dqupst(dqupur report)
            : base(report)
        {
        }

        public override void xylyer()
        {
            // The as cast yields null when the lookup returns anything other than a dquprs, and
            // the null check below then skips both writes.
            dquprs runtimeInfo = dquprz.bfckwn.wvjufl(typeof(dquprs)) as dquprs;
            // The break makes the loop body run at most once, so it works as a guarded block; the
            // same pattern recurs throughout.
            while (dquyjj.rdaihh(0) == 0 && runtimeInfo != null)
            {
                // These two values go straight onto bcljnq rather than into a nested dqupur as the
                // OS and process collectors do. Nothing here catches exceptions, so a failure
                // propagates to the caller, which in dqupsx is the per-collector catch.
                bcljnq.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78005), dquyjj.rdaihh(1540)), runtimeInfo.ahlslu);
                bcljnq.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78067), dquyjj.rdaihh(1541)), runtimeInfo.ahlslv);
                break;
            }
        }
    }
    internal sealed class dqupsu : dqupsn
    {

        public dqupsu(dqupur report)
            : base(report)
        {
        }

        public override void xylyer()
        {
        }
    }
    internal sealed class dqupsv : dqupsn
    {

        public dqupsv(dqupur report)
            : base(report)
        {
        }

        public override void xylyer()
        {
            // Any exception from reading the OS version or building the entry is handed to lgxvdu
            // here instead of reaching the caller.
            try
            {
                OperatingSystem operatingSystem = Environment.OSVersion;
                while (dquyjj.rdaihh(0) == 0 && operatingSystem != null)
                {
                    // The OS fields are grouped into their own dqupur, which is then added to
                    // bcljnq as one value under a single key.
                    dqupur osDetails = new dqupur();
                    osDetails.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78138), dquyjj.rdaihh(1542)), operatingSystem.Platform);
                    osDetails.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78135), dquyjj.rdaihh(1543)), operatingSystem.Version);
                    osDetails.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78147), dquyjj.rdaihh(1544)), operatingSystem.ServicePack);
                    // Is64BitOperatingSystem reports the bitness of the OS, which can differ from
                    // that of the running process.
                    osDetails.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78169), dquyjj.rdaihh(264)), Environment.Is64BitOperatingSystem);

                    bcljnq.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78177), dquyjj.rdaihh(1171)), osDetails);
                    break;
                }
            }
            catch (Exception ex)
            {
                lgxvdu(ex);
            }
        }
    }
    internal sealed class dqupsw : dqupsn
    {

        public dqupsw(dqupur report)
            : base(report)
        {
        }

        public override void xylyer()
        {
            dquprs runtimeInfo = dquprz.bfckwn.wvjufl(typeof(dquprs)) as dquprs;
            while (dquyjj.rdaihh(0) == 0 && runtimeInfo != null)
            {
                // The process fields are built into one dqupur and stored wrapped in a one-element
                // array, not as a bare object.
                dqupur processDetails = new dqupur();
                processDetails.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78232), dquyjj.rdaihh(1545)), runtimeInfo.ahlsma);
                processDetails.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78256), dquyjj.rdaihh(1546)), runtimeInfo.ahlsly);
                processDetails.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78449), dquyjj.rdaihh(1492)), runtimeInfo.ahlslz);
                processDetails.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78294), dquyjj.rdaihh(966)), runtimeInfo.ahlsmc);
                processDetails.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78362), dquyjj.rdaihh(1547)), runtimeInfo.ahlslx);
                processDetails.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78426), dquyjj.rdaihh(1548)), runtimeInfo.ahlslw);

                bcljnq.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78473), dquyjj.rdaihh(1549)), new dqupur[] { processDetails });
                break;
            }
        }
    }
    internal sealed class dqupsx : dqupsn
    {
        /// <summary>
        /// Flags that choose which collectors run; when null, xylyer adds nothing at all.
        /// </summary>
        private dqupta options;
        /// <summary>
        /// Set at the start of each xylyer run and read by AddRuntimeProperties, so it must be
        /// assigned before that call.
        /// </summary>
        private dquprs runtimeInfo;

        public dqupsx(dqupur report, dqupta reportOptions)
            : base(report)
        {
            this.options = reportOptions;
        }

        public override void xylyer()
        {
            while (dquyjj.rdaihh(0) == 0 && options != null)
            {
                dqupur details = new dqupur();
                List<dqupsn> collectors = new List<dqupsn>();
                runtimeInfo = dquprz.bfckwn.wvjufl(typeof(dquprs)) as dquprs;

                // With kqhudl set, runtime properties go into details and a dqupst collector is
                // queued; with it unset, neither happens.
                while (dquyjj.rdaihh(0) == 0 && options.kqhudl)
                {
                    AddRuntimeProperties(details);
                    // Every collector is constructed on details, so all of them share one target
                    // object.
                    collectors.Add(new dqupst(details));
                    break;
                }

                while (dquyjj.rdaihh(0) == 0 && options.kqhudi)
                {
                    collectors.Add(new dqupsv(details));
                    break;
                }

                while (dquyjj.rdaihh(0) == 0 && options.kqhudj)
                {
                    collectors.Add(new dqupsw(details));
                    break;
                }

                while (dquyjj.rdaihh(0) == 0 && options.kqhudk)
                {
                    collectors.Add(new dqupso(details));
                    break;
                }

                while (dquyjj.rdaihh(0) == 0 && options.kqhudm)
                {
                    collectors.Add(new dqupsp(details));
                    break;
                }

                while (dquyjj.rdaihh(0) == 0 && options.kqhudn)
                {
                    collectors.Add(new dqupsu(details));
                    break;
                }

                // Collectors run in the order they were added. An exception in one goes to lgxvdu
                // and the loop moves on to the next.
                foreach (dqupsn collector in collectors)
                {
                    try
                    {
                        collector.xylyer();
                    }
                    catch (Exception ex)
                    {
                        lgxvdu(ex);
                    }
                }

                // details reaches lgxvdt only after every collector has run, and it is attached to
                // bcljnq even when no flag was set.
                lgxvdt(details);

                bcljnq.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(78504), dquyjj.rdaihh(1550)), details);
                break;
            }
        }

        /// <summary>
        /// Writes five runtime values only when kqhudh is set and a dquprs was found. The try keeps
        /// an exception from leaving xylyer, which would otherwise stop the remaining collectors
        /// from being queued or run.
        /// </summary>
        private void AddRuntimeProperties(dqupur target)
        {
            while (dquyjj.rdaihh(0) == 0 && options.kqhudh)
            {
                while (dquyjj.rdaihh(0) == 0 && runtimeInfo != null)
                {
                    try
                    {
                        target.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78559), dquyjj.rdaihh(1551)), runtimeInfo.ahlslr);
                        target.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78590), dquyjj.rdaihh(1552)), runtimeInfo.ahlsls);
                        target.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78593), dquyjj.rdaihh(1553)), runtimeInfo.ahlsmf);
                        target.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78715), dquyjj.rdaihh(1554)), runtimeInfo.ahlsmg);
                        target.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(78728), dquyjj.rdaihh(1555)), runtimeInfo.ahlslt);
                    }
                    catch (Exception ex)
                    {
                        lgxvdu(ex);
                    }

                    break;
                }

                break;
            }
        }
    }
}
