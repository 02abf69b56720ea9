/*
 * Merges entries from two fjjckj calls on the source and keeps those with an rmpvfl time after a
 * start time and, when goditd is set, an rmpvfk time before its touolf. The second overload
 * returns only the mjlpnn entries, unfiltered. Failures are rethrown with the original as inner
 * exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class fvdvrp
    {
        public fvdvql fjjckl(fvdvoa source, fvdvrr datapoint, DateTime testStartTime)
        {
            fvdvql allUsage = new fvdvqk();
            try
            {
                // Both sets are merged before filtering, so a failure in either aborts the whole
                // call.
                allUsage.osjbez(fjjckj(source, datapoint.mjlpnm()));
                allUsage.osjbez(fjjckj(source, datapoint.mjlpnn()));
            }
            catch (Exception ex1)
            {
                throw new Exception(fvedlo.igfdbp(254286), ex1);
            }

            fvdvql newUsage = new fvdvqk();
            DateTime startTime = testStartTime;
            // When present, ypojin's time overrides the caller's testStartTime.
            if (datapoint.ypojin != null)
            {
                startTime = datapoint.ypojin.wcjjlf;
            }

            foreach (fvdvng usage in allUsage)
            {
                fvdvnc evalEnd = source.goditd;
                DateTime counterTime = usage.rmpvfl.wcjjlf;
                if (counterTime.CompareTo(startTime) <= fvedlp.igfdbs(0))
                {
                    continue;
                }
                if (evalEnd != null)
                {
                    // The end check reads rmpvfk, not the rmpvfl time used for the start check.
                    counterTime = usage.rmpvfk;
                    if (counterTime.CompareTo(evalEnd.touolf) >= fvedlp.igfdbs(0))
                    {
                        continue;
                    }
                }
                newUsage.osjbey(usage);
            }

            return newUsage;
        }

        public fvdvql fjjckl(fvdvoa source, fvdvrr datapoint)
        {
            fvdvql newUsage = new fvdvqk();
            try
            {
                // No time filtering happens here.
                newUsage.osjbez(fjjckj(source, datapoint.mjlpnn()));
            }
            catch (Exception ex1)
            {
                throw new Exception(fvedlo.igfdbp(254259), ex1);
            }

            return newUsage;
        }
    }
}
