/*
 * Builds a diagnostic report about the running environment, with each section switched on by a
 * flag in the settings given at construction. The run method returns at once when those settings
 * are null. Otherwise it looks up a context object, fills a fresh report through a fixed sequence
 * of section steps, and hands the report to bnnhej.wrecla under one key. Each step catches its own
 * exceptions and passes them to xohgbd, so one failing section does not stop the later ones.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class seyqej : seyqed
	{
		private seyqfe options;

		private seyqhe context;

		public seyqej(seyqfq data, seyqfe settings)
			: base(data)
		{
			options = settings;
		}

		public override void xohgbe()
		{
			if (options == null)
			{
				return;
			}
			// The as cast yields null when the lookup returns another type, and AddContext then
			// skips its section.
			context = seyqgm.pptptu.wlvise(typeof(seyqhe)) as seyqhe;
			seyqfq report = new seyqfq();
			AddAssemblies(report);
			AddProcesses(report);
			AddUserName(report);
			AddNestedData(report);
			xohgbc(report);
			AddEnvironmentVariables(report);
			AddContext(report);
			bnnhej.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 62195), 724), report);
		}

		private void AddNestedData(seyqfq report)
		{
			if (options.telvcl)
			{
				try
				{
					// The nested collector writes into the same report with the same settings.
					new seyqec(report, options).xohgbe();
				}
				catch (Exception ex)
				{
					xohgbd(ex);
				}
			}
		}

		private void AddUserName(seyqfq report)
		{
			if (options.telvcm)
			{
				try
				{
					report.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 57552), 725), Environment.UserName);
				}
				catch (Exception ex)
				{
					xohgbd(ex);
				}
			}
		}

		private void AddContext(seyqfq report)
		{
			if (!options.telvcp || context == null)
			{
				return;
			}
			try
			{
				report.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 63242), 726), context.pdwqwt);
				report.wreclc(seyqsz.gukloc(seyvvz.vgnykm("", 58026), 727), context.pdwqwu);
				report.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 62586), 728), context.pdwqwv);
			}
			catch (Exception ex)
			{
				xohgbd(ex);
			}
		}

		private void AddEnvironmentVariables(seyqfq report)
		{
			if (!options.telvcn)
			{
				return;
			}
			System.Collections.Generic.List<string> variableNames = options.telvco;
			try
			{
				seyqfq variables = new seyqfq();
				// Entries are kept only when seyqhp.euvsic accepts the variable name against the
				// configured list, compared case-insensitively.
				System.Collections.IDictionaryEnumerator enumerator = Environment.GetEnvironmentVariables().GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						System.Collections.DictionaryEntry dictionaryEntry = (System.Collections.DictionaryEntry)enumerator.Current;
						string text = (string)dictionaryEntry.Key;
						if (seyqhp.euvsic(variableNames, text, StringComparison.OrdinalIgnoreCase))
						{
							variables.wrecky(text, dictionaryEntry.Value);
						}
					}
				}
				finally
				{
					// Disposing the enumerator when it supports IDisposable matches what a foreach
					// loop would do.
					if (enumerator is IDisposable disposable)
					{
						disposable.Dispose();
					}
				}
				// Unlike the assembly and process sections, this section is added only if the
				// whole enumeration succeeded.
				report.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 60426), 729), variables);
			}
			catch (Exception ex)
			{
				xohgbd(ex);
			}
		}

		private void AddAssemblies(seyqfq report)
		{
			if (!options.telvcq)
			{
				return;
			}
			System.Collections.Generic.List<seyqfn> list = new System.Collections.Generic.List<seyqfn>();
			System.Collections.Generic.List<string> assemblyNames = options.telvcs;
			try
			{
				System.Reflection.Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
				for (int i = 0; i < assemblies.Length; i++)
				{
					System.Reflection.Assembly assembly = assemblies[i];
					if (seyqhp.euvsic(assemblyNames, assembly.FullName, StringComparison.OrdinalIgnoreCase))
					{
						list.Add(seyqhp.euvsiw(assembly));
					}
				}
			}
			catch (Exception ex)
			{
				xohgbd(ex);
			}
			// The list is added even after an exception, so the report holds whatever was
			// collected before the failure, possibly nothing.
			report.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 62554), 730), list);
		}

		private void AddProcesses(seyqfq report)
		{
			if (!options.telvct)
			{
				return;
			}
			System.Collections.Generic.List<seyqfn> list = new System.Collections.Generic.List<seyqfn>();
			System.Collections.Generic.List<string> processNames = options.telvcu;
			try
			{
				System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
				for (int i = 0; i < processes.Length; i++)
				{
					System.Diagnostics.Process process = processes[i];
					// Reading the name of a process that has already exited can throw, and the
					// empty catch then skips just that process.
					try
					{
						if (seyqhp.euvsic(processNames, process.ProcessName, StringComparison.OrdinalIgnoreCase))
						{
							list.Add(seyqhp.euvsix(process, false));
						}
					}
					catch
					{
					}
				}
			}
			catch (Exception ex)
			{
				xohgbd(ex);
			}
			report.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 60629), 731), list);
		}
	}
}
