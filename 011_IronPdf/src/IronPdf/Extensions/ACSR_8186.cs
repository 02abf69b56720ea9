/*
 * Gathers system details for a report. ywndyx runs only when its settings object is non-null. It
 * builds one fresh ywneaa, optionally fills it with environment values, then runs each
 * sub-collector whose flag is set, all writing into that same ywneaa. Each collector runs in its
 * own try, so a failure goes to ujowwu and the rest still run. Finally it passes the filled ywneaa
 * to ujowwt and records it with hbcdih.ainimq. ywndyw is one such sub-collector; it sums four
 * memory counters over the processes it can read.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywndyw : ywndyn
    {
        public ywndyw(ywneaa report) : base(report)
        {
        }

        public override void xbjlhz()
        {
            // The totals are long because they add 64-bit byte counts from many processes, which
            // can exceed int range.
            long workingSet = 0;
            long privateMemory = 0;
            long pagedMemory = 0;
            long pagedSystemMemory = 0;
            // If the lookup yields nothing or another type, the as-cast gives null and the method
            // returns before recording anything, memory totals included.
            ywnecy environment = ywneaw.nqudsl.ykbnpc(typeof(ywnecy)) as ywnecy;
            if (environment == null)
            {
                return;
            }
            hbcdih.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 60599), ywnjqh.llstbb(745)), environment.siugsg);

            global::System.Diagnostics.Process[] processes = global::System.Diagnostics.Process.GetProcesses();
            for (int index = 0; index < processes.Length; index++)
            {
                global::System.Diagnostics.Process process = processes[index];
                // The catch drops a process that exits or denies access. Adds made before the
                // throw stay: if PagedMemorySize64 throws, that process's working set and paged
                // system values are already counted.
                try
                {
                    workingSet += process.WorkingSet64;
                    pagedSystemMemory += process.PagedSystemMemorySize64;
                    pagedMemory += process.PagedMemorySize64;
                    privateMemory += process.PrivateMemorySize64;
                }
                catch
                {
                }
            }

            // These are recorded after the loop; if every process failed, all four are zero.
            hbcdih.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 63611), ywnjqh.llstbb(361)), workingSet);
            hbcdih.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 61654), ywnjqh.llstbb(746)), pagedMemory);
            hbcdih.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 62589), ywnjqh.llstbb(747)), pagedSystemMemory);
            hbcdih.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 58232), ywnjqh.llstbb(748)), privateMemory);
        }
    }

    internal sealed class ywndyx : ywndyn
    {
        /// <summary>
        /// This may be null, in which case xbjlhz records nothing.
        /// </summary>
        private WeatherDisplaySettings options;
        private ywnecy environment;

        public ywndyx(ywneaa report, WeatherDisplaySettings reportOptions) : base(report)
        {
            options = reportOptions;
        }

        public override void xbjlhz()
        {
            if (options == null)
            {
                return;
            }
            ywneaa details = new ywneaa();
            // This is stored in a field because AddEnvironmentDetails reads it, so it must be
            // assigned before that call.
            environment = ywneaw.nqudsl.ykbnpc(typeof(ywnecy)) as ywnecy;
            AddEnvironmentDetails(details);

            // Collectors run in the order added here, and all share the one details object.
            global::System.Collections.Generic.List<ywndyn> collectors = new global::System.Collections.Generic.List<ywndyn>();
            if (options.amqtpz)
            {
                collectors.Add(new ywndyw(details));
            }
            if (options.amqtpw)
            {
                collectors.Add(new ywndyp(details));
            }
            if (options.amqtpx)
            {
                collectors.Add(new ywndyq(details));
            }
            if (options.amqtpy)
            {
                collectors.Add(new ywndyr(details));
            }
            if (options.amqtqa)
            {
                collectors.Add(new ywndys(details));
            }
            if (options.amqtqb)
            {
                collectors.Add(new ywndyo(details));
            }

            foreach (ywndyn collector in collectors)
            {
                try
                {
                    collector.xbjlhz();
                }
                catch (global::System.Exception ex)
                {
                    ujowwu(ex);
                }
            }

            // ujowwt receives details only after every collector has run, and before details is
            // recorded.
            ujowwt(details);
            hbcdih.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 60050), ywnjqh.llstbb(749)), details);
        }

        private void AddEnvironmentDetails(ywneaa details)
        {
            if (!options.amqtpv)
            {
                return;
            }
            if (environment == null)
            {
                return;
            }
            // A throw on one property read skips the remaining adds, but values added before it
            // stay in details.
            try
            {
                details.ainims(ywnenj.jkpsbk(ywnjqk.llstbl("", 62084), ywnjqh.llstbb(750)), environment.siugsd);
                details.ainims(ywnenj.jkpsbk(ywnjqk.llstbl("", 59571), ywnjqh.llstbb(751)), environment.siugsr);
                details.ainims(ywnenj.jkpsbk(ywnjqk.llstbl("", 59405), ywnjqh.llstbb(752)), environment.siugss);
                details.ainims(ywnenj.jkpsbk(ywnjqk.llstbl("", 57915), ywnjqh.llstbb(753)), environment.siugse);
                details.ainims(ywnenj.jkpsbk(ywnjqk.llstbl("", 62718), ywnjqh.llstbb(754)), environment.siugsf);
            }
            catch (global::System.Exception ex)
            {
                ujowwu(ex);
            }
        }
    }
}
