/*
 * ProcessKiller ends operating-system processes, either from a list of IDs or by process name, and
 * returns how many it counted.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal class ProcessKiller
    {
        public int KillProcesses(System.Collections.Generic.List<int> processIds)
        {
            var killedCount = curcik.emplcv(0);

            // Any exception for one ID is swallowed, so an exited or inaccessible process does not
            // stop the rest.
            foreach (var processId in processIds)
            {
                try
                {
                    var process = System.Diagnostics.Process.GetProcessById(processId);

                    if (process != null)
                    {
                        // The count rises before Kill, so it counts attempts rather than confirmed
                        // kills.
                        killedCount += curcik.emplcv(1);
                        process.Kill();
                    }
                }
                catch (Exception)
                {
                }
            }

            return killedCount;
        }

        public int KillProcessesByName(string processName)
        {
            int killedCount = curcik.emplcv(0);

            // There is no try block here, so an exception from Kill propagates and ends the loop.
            foreach (var process in System.Diagnostics.Process.GetProcessesByName(processName))
            {
                killedCount += curcik.emplcv(1);
                process.Kill();
            }

            return killedCount;
        }
    }
}
