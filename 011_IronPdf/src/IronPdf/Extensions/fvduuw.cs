/*
 * Builds a diagnostic snapshot of the running process in a new fvduwx and stores it on mwtbkq
 * under one key. wbsvar is the entry point: it resolves runtime details once, then runs the Add
 * steps in a fixed order. Each step checks its own options flag and returns early when that
 * section is off. An exception inside a step goes to qxkgxo, so later steps still run. Environment
 * variable names, assembly full names and process names are each checked against a filter from
 * options with a case-insensitive comparison before being kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using wulmixy.hxcrzp.gqhtqk;

namespace IronPdf.Extensions
{
    internal sealed class fvduuw : fvduut
    {
        /// <summary>
        /// Section switches and name filters; if null, wbsvar gathers nothing.
        /// </summary>
        private fvduvf options;
        /// <summary>
        /// Set in wbsvar before the Add steps run, because AddRuntimeInfo reads it.
        /// </summary>
        private fvdute runtimeInfo;
        public fvduuw(fvduwx message, fvduvf settings)
            : base(message)
        {
            options = settings;
        }
        public override void wbsvar()
        {
            // With no settings the method exits before building details, so mwtbkq receives
            // nothing.
            if (options == null)
            {
                return;
            }
            // The as-cast yields null if the lookup returns something other than fvdute, and
            // AddRuntimeInfo then skips its section.
            runtimeInfo = (fvduuf.pyksor.xthjiv(typeof(fvdute)) as fvdute);
            fvduwx details = new fvduwx();
            AddNestedDetails(details);
            AddUserName(details);
            AddRuntimeInfo(details);
            AddEnvironmentVariables(details);
            AddLoadedAssemblies(details);
            AddProcesses(details);
            qxkgxn(details);
            mwtbkq.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(87498), fvedlp.igfdbs(1588)), details);
        }
        private void AddNestedDetails(fvduwx target)
        {
            if (!options.ohsklk)
            {
                return;
            }
            try
            {
                // The nested collector writes into the same target and shares the same options.
                fvduus collector = new fvduus(target, options);
                collector.wbsvar();
            }
            catch (Exception ex)
            {
                this.qxkgxo(ex);
            }
        }
        private void AddUserName(fvduwx target)
        {
            if (!options.ohskll)
            {
                return;
            }
            try
            {
                target.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(87464), fvedlp.igfdbs(1589)), Environment.UserName);
            }
            catch (Exception ex)
            {
                this.qxkgxo(ex);
            }
        }
        private void AddRuntimeInfo(fvduwx target)
        {
            if (!options.ohsklo)
            {
                return;
            }
            // Needed because the lookup in wbsvar can leave this null.
            if (runtimeInfo == null)
            {
                return;
            }
            try
            {
                target.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(87431), fvedlp.igfdbs(1590)), (object)runtimeInfo.yeaoyq);
                target.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(87414), fvedlp.igfdbs(1405)), runtimeInfo.yeaoyr);
                target.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(87331), fvedlp.igfdbs(1058)), (object)runtimeInfo.yeaoys);
            }
            catch (Exception ex)
            {
                this.qxkgxo(ex);
            }
        }
        private void AddEnvironmentVariables(fvduwx target)
        {
            if (!options.ohsklm)
            {
                return;
            }
            // Read outside the try so the same filter value is used for every variable.
            var filter = options.ohskln;
            try
            {
                fvduwx variables = new fvduwx();
                var environment = Environment.GetEnvironmentVariables();
                IDictionaryEnumerator enumerator = environment.GetEnumerator();
                // The inner try/finally disposes the enumerator only when it implements
                // IDisposable; an IDictionaryEnumerator is not required to.
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
                        string name = (string)entry.Key;
                        // Only names that aygrsq accepts for this filter are copied.
                        var include = fvduxt.aygrsq(filter, name, StringComparison.OrdinalIgnoreCase);
                        if (include)
                        {
                            variables.gqhtqs(name, entry.Value);
                        }
                    }
                }
                finally
                {
                    var disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                // Added only after enumeration finishes, so an exception part way through leaves
                // no variables section at all.
                target.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(87267), fvedlp.igfdbs(1591)), variables);
            }
            catch (Exception ex)
            {
                this.qxkgxo(ex);
            }
        }
        private void AddLoadedAssemblies(fvduwx target)
        {
            if (!options.ohsklp)
            {
                return;
            }
            var assemblies = new List<fvduwu>();
            var filter = options.ohsklr;
            try
            {
                var loaded = AppDomain.CurrentDomain.GetAssemblies();
                for (int index = 0; index < loaded.Length; index++)
                {
                    Assembly assembly = loaded[index];
                    bool include = fvduxt.aygrsq(filter, assembly.FullName, StringComparison.OrdinalIgnoreCase);
                    if (include)
                    {
                        // Each kept assembly is converted by aygrtj before it is stored.
                        assemblies.Add((fvduwu)fvduxt.aygrtj(assembly));
                    }
                }
            }
            catch (Exception ex)
            {
                this.qxkgxo(ex);
            }
            // Sits outside the try, so the list is added even after an exception, holding whatever
            // assemblies were collected before it.
            target.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(87262), fvedlp.igfdbs(1592)), assemblies);
        }
        private void AddProcesses(fvduwx target)
        {
            if (!options.ohskls)
            {
                return;
            }
            var processes = new List<fvduwu>();
            var filter = options.ohsklt;
            try
            {
                var running = Process.GetProcesses();
                for (var index = 0; index < running.Length; index++)
                {
                    var process = running[index];
                    // Reading one process can fail, for example if it has already exited; this
                    // catch skips only that process and keeps the rest of the loop going.
                    try
                    {
                        bool include = fvduxt.aygrsq(filter, process.ProcessName, StringComparison.OrdinalIgnoreCase);
                        if (include)
                        {
                            // aygrtk is called with false for every process.
                            processes.Add((fvduwu)fvduxt.aygrtk(process, false));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                this.qxkgxo(ex);
            }
            // As with assemblies, the possibly partial list is added even after the outer catch
            // runs.
            target.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(87181), fvedlp.igfdbs(1593)), processes);
        }
    }
}
