/*
 * Records facts about the running process into Data: version details from a looked-up tomisp
 * config, the process bitness, a value derived by tomiwp.cjsfpf from the current process, and
 * whether a debugger is attached.
 */
namespace IronPdf.Extensions
{
    internal sealed class ProcessCollector : DiagnosticCollector
    {
        private readonly tomiup processData;

        public ProcessCollector(
            tomiwk data,
            tomiup processData) : base(data)
        {
            this.processData = processData;
        }

        public override void Collect()
        {
            System.Diagnostics.Process current = null;

            var config = tomitl.oinvjj.xtwjqd(typeof(tomisp)) as tomisp;
            // Without a registered tomisp config, Version and CommitSha are left out, and the rest
            // of Collect still runs.
            if ((config != null))
            {
                Data.jwaisf("Version", config.oqvcfn);
                Data.jwaisf("CommitSha", config.oqvcfo);
            }

            this.Data.jwaisd("5tsHpTD2ezpJ", System.Environment.Is64BitProcess);

            current = System.Diagnostics.Process.GetCurrentProcess();

            Data.jwaisd("CurrentProcess_UserInteractive", tomiwp.cjsfpf(current, processData.nwlmsf));

            Data.jwaisd("IsDebuggerAttached", System.Diagnostics.Debugger.IsAttached);
        }
    }
}
