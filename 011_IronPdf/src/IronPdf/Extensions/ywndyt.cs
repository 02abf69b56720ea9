/*
 * Gathers details into a new ywneaa when xbjlhz runs with non-null options, and a separate option
 * flag gates each step. The steps are matching processes, whatever ujowwt adds, the user name, a
 * nested ywndym pass, three runtime values and matching loaded assemblies. The filled ywneaa is
 * then passed to hbcdih.ainimq, and environment variables that match a name list are added to it
 * only after that call. Exceptions caught inside each step go to the inherited ujowwu instead of
 * being rethrown. runtimeInfo is set at the start of xbjlhz and read later by CollectRuntimeInfo.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Reflection;

    internal sealed class ywndyt : ywndyn
    {
        private HtmlResourceLoadingSettings options;
        /// <summary>
        /// Looked up again on each xbjlhz call; it stays null when that lookup does not yield a
        /// ywnebo.
        /// </summary>
        private ywnebo runtimeInfo;

        public ywndyt(ywneaa target, HtmlResourceLoadingSettings options) : base(target)
        {
            this.options = options;
        }

        private void CollectNested(ywneaa target)
        {
            // When vvuttw is set, a ywndym runs over the same target and options, and any
            // exception it throws is passed to ujowwu.
            if (this.options.vvuttw)
            {
                try
                {
                    new ywndym(target, this.options).xbjlhz();
                }
                catch (Exception exception)
                {
                    this.ujowwu(exception);
                }
            }
        }

        private void CollectUserName(ywneaa target)
        {
            if (this.options.vvuttx)
            {
                try
                {
                    target.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe622), ywnjqh.llstbb(0x2cd)), Environment.UserName);
                }
                catch (Exception exception)
                {
                    this.ujowwu(exception);
                }
            }
        }

        private void CollectRuntimeInfo(ywneaa target)
        {
            // Both the flag and a resolved runtimeInfo are needed, so a failed lookup in xbjlhz
            // skips this step without any report.
            if (this.options.vvutua && (this.runtimeInfo != null))
            {
                try
                {
                    // If one of these three writes throws, the writes after it are skipped and the
                    // exception goes to ujowwu.
                    target.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe5b6), ywnjqh.llstbb(0x2ce)), this.runtimeInfo.yyriff);
                    target.ainims(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xe2e5), ywnjqh.llstbb(0x2cf)), this.runtimeInfo.yyrifg);
                    target.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf64e), ywnjqh.llstbb(720)), this.runtimeInfo.yyrifh);
                }
                catch (Exception exception)
                {
                    this.ujowwu(exception);
                }
            }
        }

        private void CollectEnvironmentVariables(ywneaa target)
        {
            if (this.options.vvutty)
            {
                // ywnebz.ulbmul tests each environment variable key against this list, ignoring
                // case, and only keys that match are copied into variables.
                List<string> enumerable = this.options.vvuttz;
                try
                {
                    ywneaa variables = new ywneaa();
                    IDictionaryEnumerator enumerator = Environment.GetEnvironmentVariables().GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            DictionaryEntry current = (DictionaryEntry) enumerator.Current;
                            if (ywnebz.ulbmul(enumerable, (string) current.Key, StringComparison.OrdinalIgnoreCase))
                            {
                                variables.ainimo((string) current.Key, current.Value);
                            }
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed only when it implements IDisposable, which is
                        // what a foreach over the dictionary would do.
                        if (enumerator is IDisposable disposable)
                        {
                            disposable.Dispose();
                        }
                    }
                    // This runs only after the whole enumeration has finished, so an exception
                    // while enumerating means no variables entry is written.
                    target.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xeb95), ywnjqh.llstbb(0x2d1)), variables);
                }
                catch (Exception exception)
                {
                    this.ujowwu(exception);
                }
            }
        }

        private void CollectAssemblies(ywneaa target)
        {
            if (this.options.vvutub)
            {
                List<ywndzx> list = new List<ywndzx>();
                List<string> enumerable = this.options.vvutud;
                try
                {
                    Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                    for (int index = 0; index < assemblies.Length; index++)
                    {
                        Assembly assembly = assemblies[index];
                        // ulbmul tests the assembly's FullName against vvutud, ignoring case, and
                        // FullName includes version, culture and public key token as well as the
                        // short name.
                        if (ywnebz.ulbmul(enumerable, assembly.FullName, StringComparison.OrdinalIgnoreCase))
                        {
                            list.Add((ywndzx) ywnebz.ulbmvf(assembly));
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.ujowwu(exception);
                }
                // This sits outside the try, so the list is written even when enumeration fails
                // partway, holding whatever matched before the failure, and it may be empty.
                target.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf2b8), ywnjqh.llstbb(0x2d2)), list);
            }
        }

        private void CollectProcesses(ywneaa target)
        {
            if (this.options.vvutue)
            {
                List<ywndzx> list = new List<ywndzx>();
                List<string> enumerable = this.options.vvutuf;
                try
                {
                    Process[] processes = Process.GetProcesses();
                    for (int index = 0; index < processes.Length; index++)
                    {
                        Process process = processes[index];
                        // A failure for one process, such as reading ProcessName after that
                        // process has exited, is swallowed so the remaining processes are still
                        // checked.
                        try
                        {
                            if (ywnebz.ulbmul(enumerable, process.ProcessName, StringComparison.OrdinalIgnoreCase))
                            {
                                list.Add((ywndzx) ywnebz.ulbmvg(process, false));
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.ujowwu(exception);
                }
                target.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xf104), ywnjqh.llstbb(0x2d3)), list);
            }
        }

        public override void xbjlhz()
        {
            if (this.options != null)
            {
                // The as-cast gives null when the resolved object is not a ywnebo, and
                // CollectRuntimeInfo then does nothing.
                this.runtimeInfo = ywneaw.nqudsl.ykbnpc(typeof(ywnebo)) as ywnebo;
                ywneaa details = new ywneaa();
                this.CollectProcesses(details);
                this.ujowwt(details);
                this.CollectUserName(details);
                this.CollectNested(details);
                this.CollectRuntimeInfo(details);
                this.CollectAssemblies(details);
                // details is passed on before CollectEnvironmentVariables runs, so the environment
                // entries are added to this object after the call.
                hbcdih.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 0xec65), ywnjqh.llstbb(0x2cc)), details);
                this.CollectEnvironmentVariables(details);
            }
        }
    }
}
