/*
 * Kills processes whose ids are in the list and returns how many ids resolved to a process. Lookup
 * or kill failures are caught and ignored, so one stale or unkillable id never stops the loop from
 * handling the rest.
 */
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal class ChromeProcessKiller
    {
        public int KillList(List<int> listIdsOrg)
        {
            int KilledCount = 0;
            foreach(int IdKill in listIdsOrg)
            {
                try
                {
                    var Process = System.Diagnostics.Process.GetProcessById(IdKill);
                    if (Process != null)
                    {
                        // The count goes up before Kill is called, so it counts processes found,
                        // including one whose Kill then throws into the catch.
                        KilledCount++;
                        Process.Kill();
                    }
                }
                catch(Exception Ex)
                {
                    Ex.ToString();
                }
            }
            return KilledCount;
        }
    }
}
