/*
 * Adds up memory counters across all processes that `Process.GetProcesses` returns and records
 * four machine-wide totals through `bnnhej`, after first recording a value taken from the `seyqio`
 * environment object.
 */
using System.Security.Cryptography;
using System.Xml.Schema;
namespace IronPdf.Extensions
{
    internal sealed class seyqem : seyqed
    {
        public seyqem(seyqfq report)
            : base(report)
        {
        }

        public override void xohgbe()
        {
            long workingSet = 0, privateMemory = 0, pagedMemory = 0, pagedSystemMemory = 0;
            // If `wlvise` yields nothing, or something that is not a `seyqio`, the method returns
            // before recording anything, including the process totals.
            seyqio environment = seyqgm.pptptu.wlvise(typeof(seyqio)) as seyqio;
            if (environment == null)
            {
                return;
            }
            bnnhej.wrecla("", environment.ymmsht);
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
            for (int index = 0; index < processes.Length; index++)
            {
                System.Diagnostics.Process process = processes[index];
                // A process that throws on a read is skipped silently, but counters already read
                // for it in this block stay added to the totals.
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
            bnnhej.wrecla("", workingSet);
            bnnhej.wrecla("", pagedMemory);
            bnnhej.wrecla("", pagedSystemMemory);
            bnnhej.wrecla("", privateMemory);
        }
    }
}
