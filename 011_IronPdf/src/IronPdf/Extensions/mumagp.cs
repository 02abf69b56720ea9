/*
 * Collects diagnostic details about the current process and machine into a new mumait report and
 * passes it on. ysijxp does nothing when settings is null. Otherwise it resolves machineInfo, runs
 * the six Add steps in a fixed order into the same report, stores the report through vbfyya.qnsuiw
 * under a key, and finally calls chgnjm. Each step is switched on by its own settings flag and
 * sends its exceptions to chgnjn, so a failing step does not stop the later ones. Environment
 * variables, assemblies and processes are filtered against name lists taken from settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class mumagp : mumagm
    {
        /// <summary>
        /// Supplies every on/off flag and filter list; when it is null, ysijxp collects nothing.
        /// </summary>
        private mumagy settings;

        /// <summary>
        /// Assigned only inside ysijxp before the Add steps run, so AddMachineInfo sees null if
        /// called on its own.
        /// </summary>
        private mumaey machineInfo;

        public mumagp(mumait data, mumagy settings) : base(data)
        {
            this.settings = settings; 
        }

        public override void ysijxp()
        {
            if (this.settings == null)
            {
                return;
            }
            // The as cast gives null instead of throwing when the resolved object is not a mumaey,
            // and AddMachineInfo then skips its entries.
            this.machineInfo = mumafu.lnkisg.wrxqsc(typeof(mumaey)) as mumaey;
            mumait report = new mumait();
            this.AddSubReport(report);
            this.AddUserName(report);
            this.AddMachineInfo(report);
            this.AddEnvironmentVariables(report);
            this.AddLoadedAssemblies(report);
            this.AddRunningProcesses(report);
            vbfyya.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 58243), mumfwq.eyypbk(591)), report);
            chgnjm(report);
        }

        private void AddSubReport(mumait report)
        {
            if (!this.settings.thftbm)
            {
                return;
            }
            try
            { 
                // The nested mumagl gets the same report and settings, so whatever its ysijxp adds
                // lands in this report.
                new mumagl(report, this.settings).ysijxp();
            }
            catch (Exception ex)
            {
                chgnjn(ex);
            }
        }

        private void AddUserName(mumait report)
        {
            if (!this.settings.thftbn)
            {
                return;
            }
            try
            {
                report.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 60825), mumfwq.eyypbk(592)), Environment.UserName);
            }
            catch (Exception ex)
            {
                chgnjn(ex);
            }
        }

        private void AddMachineInfo(mumait report)
        {
            if (!this.settings.thftbq)
            {
                return;
            }
            if (this.machineInfo == null)
            {
                return;
            }
            try
            {
                report.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 60725), mumfwq.eyypbk(593)), (object)this.machineInfo.scwqbb);
                report.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 59492), mumfwq.eyypbk(594)), (object)this.machineInfo.scwqbd);
                // This entry is written through qnsuiy rather than qnsuiw like the two before it.
                report.qnsuiy(mumats.wuqmqs(mumfwt.eyypbu("", 61468), mumfwq.eyypbk(595)), this.machineInfo.scwqbc);
            }
            catch (Exception ex)
            {
                chgnjn(ex);
            }
        }

        private void AddEnvironmentVariables(mumait report)
        {
            if (!this.settings.thftbo)
            {
                return;
            }
            // Read before the try, so the filter list is fixed for the whole enumeration.
            List<string> names = this.settings.thftbp;
            try
            {
                mumait variables = new mumait();
                // The enumerator is driven by hand, and the finally block disposes it only when it
                // implements IDisposable, which is what a foreach would do.
                IDictionaryEnumerator enumerator = Environment.GetEnvironmentVariables().GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    { 
                        DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
                        string text;
                        text = (string)dictionaryEntry.Key;

                        // Only variables whose name passes mumaiy.asqram against the configured
                        // names are copied into the nested mumait.
                        if (mumaiy.asqram(names, text, (StringComparison)mumfwq.eyypbk(29)))
                        {
                            variables.qnsuiu(text, dictionaryEntry.Value);
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                // The nested mumait is added only after enumeration finishes, so an exception
                // partway through leaves this section out entirely.
                report.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 60629), mumfwq.eyypbk(596)), variables);
            }
            catch (Exception ex)
            {
                chgnjn(ex);
            }
        }

        private void AddLoadedAssemblies(mumait report)
        {
            if (!this.settings.thftbr)
            {
                return;
            }
            List<mumaiq> list = new List<mumaiq>();
            List<string> names = this.settings.thftbt;
            try
            {
                // This takes a snapshot of the assemblies loaded at this moment; assemblies loaded
                // later are not listed.
                Assembly[] array = AppDomain.CurrentDomain.GetAssemblies();
                for (int index = 0; index < array.Length; index++)
                {
                    Assembly assembly = array[index];
                    if (mumaiy.asqram(names, assembly.FullName, (StringComparison)mumfwq.eyypbk(29)))
                    {
                        list.Add((mumaiq)mumaiy.asqrbg(assembly));
                    }
                }
            }
            catch (Exception ex)
            {
                chgnjn(ex);
            }
            // This runs outside the try, so after an exception the list is still written with
            // whatever matched before the failure, possibly empty.
            report.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 58343), mumfwq.eyypbk(597)), list);
        }

        private void AddRunningProcesses(mumait report)
        {
            if (!this.settings.thftbu)
            {
                return;
            }
            List<mumaiq> list = new List<mumaiq>();
            List<string> names = this.settings.thftbv;
            try
            {
                Process[] processes = Process.GetProcesses();
                for (int index = 0; index < processes.Length; index++)
                {
                    Process process = processes[index];
                    // Reading ProcessName can throw, for example when the process has already
                    // exited. The empty catch skips that one process and keeps the loop going.
                    try
                    {
                        if (mumaiy.asqram(names, process.ProcessName, (StringComparison)mumfwq.eyypbk(29)))
                        {
                            list.Add((mumaiq)mumaiy.asqrbh(process, false));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                chgnjn(ex);
            }
            // The list is always added when the flag is set, even when no process matched or
            // GetProcesses failed.
            report.qnsuiw(mumats.wuqmqs(mumfwt.eyypbu("", 57564), mumfwq.eyypbk(598)), list);
        }
    }
}
