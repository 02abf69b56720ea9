/*
 * Collects a snapshot of the host's runtime environment into a new SessionData and attaches it to
 * the parent under the EnvironmentData key. BuildSessionData first loads the general settings
 * through the provider, then runs each section builder in a fixed order. Every builder checks its
 * own Include flag on the instruction and writes into the same child collection. A failure inside
 * one section is logged and does not stop the sections after it. The assembly,
 * environment-variable and process sections keep only entries whose names match the instruction's
 * lists, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class SessionDataItemProcessor : SessionDataItemProcessorBase
    {
        /// <summary>
        /// May be null when passed in; BuildSessionData returns before any section builder runs in
        /// that case, so the builders can dereference it freely.
        /// </summary>
        private DataItemInstruction Instruction;
        private DataItemGeneralSettings GeneralSettings;
        public SessionDataItemProcessor(SessionData sessionData, DataItemInstruction instruction) : base(sessionData)
        {
            Instruction = instruction;
        }

        public override void BuildSessionData()
        {
            var lSessionData = new SessionData();
            // With a null instruction nothing is attached to the parent, not even an empty
            // collection.
            if (Instruction == null) { return; }

            // Must run before BuildGeneralSettings, which reads this field. The `as` cast leaves
            // it null if the provider returns some other type, and that section is then skipped.
            GeneralSettings = DataItemProvider.Current.CreateInstance(typeof(DataItemGeneralSettings)) as DataItemGeneralSettings;
            BuildCommonData(lSessionData);
            BuiltApplicationAssemblies(lSessionData);
            BuildEnvironmentInformation(lSessionData);
            BuildScopedEnvironmentVariables(lSessionData);
            BuildLoggedInUserName(lSessionData);
            BuildGeneralSettings(lSessionData);
            BuildRunningProcesses(lSessionData);
            // The child collection is attached only after every section has run, so the parent
            // receives it complete.
            ParentSessionData.SetDataItem(Resources.Strings.EnvironmentData, lSessionData);
        }


        private void BuildEnvironmentInformation(SessionData sessionData)
        {
            if (!Instruction.IncludeEnvironmentInformation) return;
            try
            {
                // Delegates to a nested processor that uses the child collection as its parent, so
                // its items land inside EnvironmentData.
                new EnvironmentDataItemProcessor(sessionData, Instruction).BuildSessionData();
            }
            catch (Exception exception)

            {
                LogException(exception);
            }
            
        }

        private void BuildLoggedInUserName(SessionData sessionData)
        {
            if (!Instruction.IncludeUserName) return;
            try
            {
                sessionData.SetDataItem(Resources.Strings.UserName, Environment.UserName);
            }
            catch (Exception exception)

            {
                LogException(exception);
            }

        }

        private void BuildGeneralSettings(SessionData sessionData)
        {
            if (!Instruction.IncludeGeneralSettings) return;
            if (GeneralSettings == null) return;
            try
            {
                sessionData.SetDataItem(Resources.Strings.PrimarySetting, (object)GeneralSettings.PrimarySetting);
                sessionData.SetDataItemValues(Resources.Strings.SettingCollection, GeneralSettings.SettingCollection);
                sessionData.SetDataItem(Resources.Strings.SecondarySetting, (object)GeneralSettings.SecondarySetting);
            }
            catch (Exception exception)
            {
                LogException(exception);
            }
        }

        private void BuildScopedEnvironmentVariables(SessionData sessionData)
        {
            if (!Instruction.IncludeScopedEnvironmentVariables)
            {
                return;
            }
            // This list is passed straight to SessionDataFactory.Contains without a null check
            // here.
            List<string> lEnvironmentVariableScope = Instruction.ScopedEnvironmentVariableNames;

            try
            {
                var lEnvironmentVariableCollection = new SessionData();
                foreach (System.Collections.DictionaryEntry entry in Environment.GetEnvironmentVariables())
                {
                    string key = (string)entry.Key;
                    // Matching ignores case, so "path" in the scope list selects a variable named
                    // "PATH".
                    if (SessionDataFactory.Contains(lEnvironmentVariableScope, key, StringComparison.OrdinalIgnoreCase))
                    {
                        lEnvironmentVariableCollection.AddDataItem(key, entry.Value);
                    }

                }

                // If enumeration throws, this line is never reached and no
                // ScopedEnvironmentVariables item is set.
                sessionData.SetDataItem(Resources.Strings.ScopedEnvironmentVariables, lEnvironmentVariableCollection);
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

        }

        private void BuiltApplicationAssemblies(SessionData sessionData)
        {
            if (!Instruction.IncludeApplicationAssemblies) return;

            List<SessionDataNode> lNodes = new List<SessionDataNode>();
            List<string> lAssemblyNames = Instruction.ApplicationAssemblyNames;

            try
            {
                Assembly[] lAssemblies = AppDomain.CurrentDomain.GetAssemblies();
                for (int i = 0; i < lAssemblies.Length; i += 1)
                {
                    Assembly lAssembly = lAssemblies[i];
                    // Compared against the assembly's full name, which includes version and
                    // culture, not its short name.
                    if (SessionDataFactory.Contains(lAssemblyNames, lAssembly.FullName, StringComparison.OrdinalIgnoreCase))
                    {
                        lNodes.Add((SessionDataNode)SessionDataFactory.Create(lAssembly));
                    }
                }
            }
            catch (Exception exception)

            {
                LogException(exception);
            }

            // Runs outside the try, so the item is set even after a failure, holding whatever
            // nodes were gathered up to that point, possibly none.
            sessionData.SetDataItem(Resources.Strings.ApplicationAssemblies, lNodes);
        }

        private void BuildRunningProcesses(SessionData sessionData)
        {
            if (!Instruction.IncludeRunningProcesses) return;

            List<SessionDataNode> lNodes = new List<SessionDataNode>();
            List<string> lProcessNames = Instruction.RunningProcessNames;

            try
            {
                Process[] lProcesses = Process.GetProcesses();
                for (int i = 0; i < lProcesses.Length; i += 1)
                {
                    Process lProcess = lProcesses[i];
                    // Reading the name of a process that has already exited throws; the empty
                    // catch skips that one process so the rest are still examined.
                    try
                    {
                        if (SessionDataFactory.Contains(lProcessNames, lProcess.ProcessName, StringComparison.OrdinalIgnoreCase))
                        {
                            lNodes.Add((SessionDataNode)SessionDataFactory.Create(lProcess, false));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exception)
            {
                LogException(exception);
            }

            // Like the assembly list, this is set even after a failure and may be partial or
            // empty.
            sessionData.SetDataItem(Resources.Strings.RunningProcesses, lNodes);
        }
    }
}
