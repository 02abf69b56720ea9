/*
 * Gathers a snapshot of the running environment into a DataObject: application name, version and
 * id, the current user name, running processes, loaded assemblies, environment variables and an
 * extended section, each switched on by its own CollectorSettings flag. Collect builds one
 * message, runs the section collectors in a fixed order, hands the message to OnCollected and then
 * stores it in the shared Data object under one key. Process, assembly and environment variable
 * entries are kept only when their name matches a wildcard list from the settings. Each section
 * catches and reports its own exceptions, so one failing section does not stop the ones after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class EnvironmentCollector : CollectorBase
    {
        /// <summary>
        /// May be null, in which case Collect returns without adding anything to Data.
        /// </summary>
        private CollectorSettings settings;
        /// <summary>
        /// Looked up again on every Collect call; if the service is missing or of another type, the
        /// as cast leaves this null and the application section is skipped.
        /// </summary>
        private ApplicationInfo applicationInfo;

        public EnvironmentCollector(DataObject data, CollectorSettings collectorSettings)
            : base(data)
        {
            this.settings = collectorSettings;
        }

        public override void Collect()
        {
            DataObject msg = null;
            CollectorSettings currentSettings = settings;

            if (currentSettings == null)
                return;

            // Must run before CollectApplicationInfo, which reads this field instead of doing its
            // own lookup.
            applicationInfo = ServiceLocator.Current.GetService(typeof(ApplicationInfo)) as ApplicationInfo;

            msg = new DataObject();

            CollectApplicationInfo(msg);
            CollectUserName(msg);
            CollectProcesses(msg);
            CollectAssemblies(msg);
            CollectEnvironmentVariables(msg);
            CollectExtended(msg);

            // OnCollected sees the finished message before it is stored in Data.
            OnCollected(msg);
            Data.Add(EncryptedStrings.Get(761), msg);
        }

        private void CollectExtended(DataObject msg)
        {
            if (!settings.CollectExtended)
                return;

            try
            {
                new ExtendedInfoCollector(msg, settings).Collect();
            }
            catch (Exception ex)
            {
                ReportError(ex);
            }
        }

        private void CollectUserName(DataObject msg)
        {
            if (!settings.CollectUserName)
                return;

            try
            {
                msg.Add(EncryptedStrings.Get(762), Environment.UserName);
            }
            catch (Exception ex)
            {
                ReportError(ex);
            }
        }

        private void CollectApplicationInfo(DataObject msg)
        {
            if (!settings.CollectApplicationInfo || applicationInfo == null)
                return;

            try
            {
                msg.Add(EncryptedStrings.Get(763), applicationInfo.Name);
                msg.Add(EncryptedStrings.Get(764), applicationInfo.Version);
                msg.AddString(EncryptedStrings.Get(765), applicationInfo.Id);
            }
            catch (Exception ex)
            {
                ReportError(ex);
            }
        }

        private void CollectEnvironmentVariables(DataObject msg)
        {
            if (!settings.CollectEnvironmentVariables)
                return;

            // Each variable name is matched case-insensitively against these wildcards, and only
            // matching variables are copied into a nested DataObject.
            List<string> wildcards = settings.EnvironmentVariableFilters;

            try
            {
                DataObject innerMsg = new DataObject();
                IDictionaryEnumerator envVars = Environment.GetEnvironmentVariables().GetEnumerator();

                while (envVars.MoveNext())
                {
                    DictionaryEntry entry = (DictionaryEntry)envVars.Current;
                    string varName = (string)entry.Key;
                    if (FilterHelper.MatchesAny(wildcards, varName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        innerMsg.Set(varName, entry.Value);
                    }
                }

                // The nested object is added only if enumeration finishes; an exception drops the
                // whole section rather than storing a partial one.
                msg.Add(EncryptedStrings.Get(766), innerMsg);
            }
            catch (Exception ex)
            {
                ReportError(ex);
            }
        }

        private void CollectAssemblies(DataObject msg)
        {
            if (!settings.CollectAssemblies)
                return;

            List<DataItem> CLRDLLs = new List<DataItem>();
            List<string> wildcards = settings.AssemblyFilters;

            try
            {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                for (int i = 0; i < assemblies.Length; i++)
                {
                    var curDLL = assemblies[i];
                    if (!FilterHelper.MatchesAny(wildcards, curDLL.FullName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }

                    CLRDLLs.Add((DataItem)FilterHelper.FromAssembly(curDLL));
                }
            }
            catch (Exception ex)
            {
                ReportError(ex);
            }

            // Added outside the try, so after an error the section still holds the assemblies
            // gathered before it, possibly an empty list.
            msg.Add(EncryptedStrings.Get(767), CLRDLLs);
        }

        private void CollectProcesses(DataObject msg)
        {
            if (!settings.CollectProcesses)
                return;

            List<DataItem> processes = new List<DataItem>();
            List<string> wildcards = settings.ProcessFilters;

            try
            {
                Process[] systemProcesses = Process.GetProcesses();
                for (int i = 0; i < systemProcesses.Length; i++)
                {
                    Process curProcess = systemProcesses[i];

                    // This inner catch skips a process whose name cannot be read, such as one that
                    // exited after GetProcesses returned, so the remaining processes are still
                    // checked.
                    try
                    {
                        if (!FilterHelper.MatchesAny(wildcards, curProcess.ProcessName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            continue;
                        }

                        processes.Add((DataItem)FilterHelper.FromProcess(curProcess, false));
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex)
            {
                ReportError(ex);
            }

            // As with assemblies, the list is stored even if process enumeration failed, so it may
            // be empty or partial.
            msg.Add(EncryptedStrings.Get(768), processes);
        }
    }
}
