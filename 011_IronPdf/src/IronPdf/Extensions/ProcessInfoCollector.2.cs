/*
 * Queries the Win32_Process WMI class for fourteen columns through QueryWmi and stores the
 * resulting list in Data under ProcessInfo.
 */
namespace IronPdf.Extensions
{
    internal sealed class ProcessInfoCollector : DiagnosticCollector
    {
        public ProcessInfoCollector(
            tomiwk data) : base(data)
        {
        }

        public override void Collect()
        {
            // All these properties can be retrieved from here http://msdn.microsoft.com/en-us/library/aa394373(v=VS.85).aspx
            string[] processInfoItems = {"CreationDate", "ExecutablePath", "KernelModeTime",
                "MaximumWorkingSetSize", "MinimumWorkingSetSize", "OtherOperationCount", "OtherTransferCount", "PageFileUsage",
                "ParentProcessId", "PeakPageFileUsage", "PeakVirtualSize", "PeakWorkingSetSize", "PrivatePageCount", "ThreadCount"};

            // The query has no WHERE clause, so it is not narrowed to the current process, and the
            // list gets one entry per non-empty row returned for Win32_Process.
            var processData = QueryWmi(processInfoItems, "Win32_Process");
            Data.jwaisc("ProcessInfo", processData);
        }
    }
}
