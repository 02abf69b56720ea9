/*
 * Records on Target the two version strings from a vswlbm attribute when the lookup finds one,
 * then whether the process is 64-bit, a working-set value built from the current process and
 * settings.vaymhn, and whether a debugger is attached.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Diagnostics;

    internal sealed class ProcessInfoCollector : InfoCollector
    {
        private vswkzm settings;

        public ProcessInfoCollector(vswkzy target, vswkzm settings) : base(target)
        {
            this.settings = settings;
        }

        public override void Collect()
        {
            Process currentProcess = default;

            // If the lookup returns null or another type, the as cast gives null and both version
            // entries are skipped.
            var assemblyAttribute = vswlau.wpjvji.lwwdjs(typeof(vswlbm)) as vswlbm;
            if (assemblyAttribute != null)
            {
                this.Target.adsymc("Version", assemblyAttribute.vjasyr);

                this.Target.adsymc("ProductVersion", assemblyAttribute.vjasys);
            }

            this.Target.adsyma("Is64BitProcess", Environment.Is64BitProcess);

            currentProcess = Process.GetCurrentProcess();

            this.Target.adsyma("WorkingSet", vswlbx.ivvmwo(currentProcess, this.settings.vaymhn));

            this.Target.adsyma("IsDebugAttached", Debugger.IsAttached);

        }
    }
}
