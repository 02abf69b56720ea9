/*
 * Builds a nested cuqwuo report of the host environment and stores it on gpwwni under one key, but
 * only when settings were supplied. xmlxez runs six collectors in a fixed order, each gated by its
 * own settings flag comparing equal to true, then calls jcrkth on the finished report. Each
 * collector catches its own exceptions and hands them to jcrkti, so one failing section does not
 * stop the others. Environment variables, assemblies and processes are each filtered through
 * cuqwut.qoqdrx against their own list from the settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class cuqwsk : cuqwsh
    {
        /// <summary>
        /// Supplies the per-section flags and filter lists that the collectors read.
        /// </summary>
        private cuqwst settings;
        /// <summary>
        /// Set in xmlxez before any collector runs; if the lookup returns nothing or another type,
        /// it stays null and CollectRuntimeInfo adds nothing.
        /// </summary>
        private cuqwqt runtimeInfo;
        public cuqwsk(
            cuqwuo currentNode,
             cuqwst data) : base(currentNode)
        {
            settings = data;
        }

        public override void xmlxez()
        {
            {
                var result = new cuqwuo();
                // With null settings, no report is built and nothing is stored on gpwwni.
                if (settings != null)
                {
                    runtimeInfo = cuqwrp.lloiwb.ycblbn(typeof(cuqwqt)) as cuqwqt;
                    CollectDetails(result);
                    CollectUserName(result);
                    CollectRuntimeInfo(result);
                    CollectEnvironmentVariables(result);
                    CollectAssemblies(result);
                    CollectProcesses(result);
                    // Runs after every section has been added, so it sees the complete report
                    // before it is stored.
                    jcrkth(result);
                    gpwwni.maktrx("", result);
                }
            }
        }

        private void CollectDetails(cuqwuo
            collector)
        {
            if (settings.wmhicb == true)
            {
                try
                {
                    // cuqwsg gets this report itself, not a new child cuqwuo like the environment
                    // section builds.
                    new cuqwsg(collector,
                        settings).xmlxez();
                }
                catch (Exception ex)
                {
                    jcrkti(ex);
                }
            }
        }

        private void CollectUserName(cuqwuo
            collector)
        {
            if (settings.wmhicc == true)
            {
                try
                {
                    collector.maktrx("", Environment.UserName);
                }
                catch (Exception ex)
                {
                    jcrkti(ex);
                }
            }
        }

        private void CollectRuntimeInfo(cuqwuo
            collector)
        {
            if (settings.wmhicf == true)
            {
                // A missing runtimeInfo skips the section quietly, and nothing is passed to
                // jcrkti.
                if (runtimeInfo != null)
                {
                    try
                    {
                        collector.maktrx("", runtimeInfo.xirjee);
                        collector.maktrx("", runtimeInfo.xirjeg);
                        collector.maktrz("", runtimeInfo.xirjef);
                    }
                    catch (Exception ex)
                    {
                        jcrkti(ex);
                    }
                }
            }
        }

        private void CollectEnvironmentVariables(cuqwuo
            collector)
        {
            if (settings.wmhicd == true)
            {
                var ignoreList = settings.wmhice;
                try
                {
                    var result = new cuqwuo();
                    // The enumerator is disposed in finally only if it implements IDisposable,
                    // which IDictionaryEnumerator does not require.
                    var envEnumerator = Environment.GetEnvironmentVariables().GetEnumerator();
                    try
                    {
                        while (envEnumerator.MoveNext())
                        {
                            var entry = (DictionaryEntry)envEnumerator.Current;
                            var key = (string)entry.Key;
                            // A variable is copied with its value only when qoqdrx returns true
                            // for the list and its name, compared ignoring case.
                            if (cuqwut.qoqdrx(ignoreList, key, StringComparison.OrdinalIgnoreCase))
                            {
                                result.maktrv(key, entry.Value);
                            }
                        }
                    }
                    finally
                    {
                        if (envEnumerator is IDisposable)
                        {
                            (envEnumerator as IDisposable).Dispose();
                        }
                    }

                    // Added only after the whole enumeration succeeds, so an exception drops the
                    // entire section.
                    collector.maktrx("", result);
                }
                catch (Exception ex)
                {
                    jcrkti(ex);
                }
            }
        }

        private void CollectAssemblies(cuqwuo
            collector)
        {
            if (settings.wmhicg == true)
            {
                var items = new List<cuqwul>();

                var ignoreList = settings.wmhici;
                try
                {
                    var exontents = AppDomain.CurrentDomain.GetAssemblies();
                    for (var i = 0; i < exontents.Length; i++)
                    {
                        var item = exontents[i];

                        // Uses the same qoqdrx test as the environment variables, here on the
                        // assembly full name, and skips assemblies that fail it.
                        if (!cuqwut.qoqdrx(ignoreList, item.FullName, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        items.Add((cuqwul)cuqwut.qoqdsr(item));
                    }
                }
                catch (Exception ex)
                {
                    jcrkti(ex);
                }

                // Added even when the loop threw partway, holding whatever assemblies were
                // gathered before the exception.
                collector.maktrx("", items);
            }
        }

        private void CollectProcesses(cuqwuo
            collector)
        {
            if (settings.wmhicj == true)
            {
                var items = new List<cuqwul>();

                var ignoreList = settings.wmhick;
                try
                {
                    var processes = Process.GetProcesses();
                    for (var i = 0; i < processes.Length; i++)
                    {
                        var item = processes[i];

                        // Reading a process's details can throw, for example once it has exited,
                        // so such a process is skipped without being reported.
                        try
                        {
                            if (!cuqwut.qoqdrx(ignoreList, item.ProcessName, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }

                            items.Add((cuqwul)cuqwut.qoqdss(item, false));
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    jcrkti(ex);
                }

                // As with assemblies, the list is added even if Process.GetProcesses or a later
                // step threw, and it may then be empty.
                collector.maktrx("", items);
            }
        }
    }
}
