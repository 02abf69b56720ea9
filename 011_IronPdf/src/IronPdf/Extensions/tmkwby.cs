/*
 * Builds a snapshot of the running environment in a new tmkwdz record and passes it to
 * tipaqc.lurqak under one key. When options is present, xnglxn looks up registration, then runs
 * the collectors in a fixed order. Each collector is switched on by its own options flag and
 * reports its own exceptions through vcejmi, so one failing section does not stop the others.
 * Environment variables, assemblies and processes are kept only when tmkwev.xfxtwg matches them
 * against a list taken from options.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using IronPdf;
using System.Collections;
namespace IronPdf.Extensions
{
	internal sealed class tmkwby : tmkwbv
	{
		private tmkwch options;

		private tmkwag registration;

		public tmkwby(tmkwdz data, tmkwch settings)
			: base(data)
		{
			options = settings;
		}

		public override void xnglxn()
		{
			if (options == null)
			{
				return;
			}
			// Looked up again on every run. The as cast yields null when the result is not a
			// tmkwag, and CollectRegistration then adds nothing.
			registration = tmkwbh.negywg.wnhqlo(typeof(tmkwag)) as tmkwag;
			tmkwdz data = new tmkwdz();
			vcejmh(data);
			CollectNested(data);
			CollectUserName(data);
			CollectRegistration(data);
			CollectEnvironment(data);
			CollectAssemblies(data);
			CollectProcesses(data);
			tipaqc.lurqak(tmkwoh.acrifb(tmlesr.cilcds(84332), tmless.cilcdv(1058)), data);
		}

		private void CollectNested(tmkwdz data)
		{
			if (!options.gkaqoj)
			{
				return;
			}
			try
			{
				// The nested collector gets this same record and options, so its entries land
				// beside the ones added here.
				new tmkwbu(data, options).xnglxn();
			}
			catch (Exception ex)
			{
				vcejmi(ex);
			}
		}

		private void CollectUserName(tmkwdz data)
		{
			if (!options.gkaqok)
			{
				return;
			}
			try
			{
				data.lurqak(tmkwoh.acrifb(tmlesr.cilcds(84238), tmless.cilcdv(1499)), Environment.UserName);
			}
			catch (Exception ex)
			{
				vcejmi(ex);
			}
		}

		private void CollectRegistration(tmkwdz data)
		{
			if (!options.gkaqon)
			{
				return;
			}
			if (registration == null)
			{
				return;
			}
			try
			{
				data.lurqak(tmkwoh.acrifb(tmlesr.cilcds(84263), tmless.cilcdv(1127)), (object)registration.rayxoh);
				data.lurqam(tmkwoh.acrifb(tmlesr.cilcds(85744), tmless.cilcdv(1500)), registration.rayxoi);
				data.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85659), tmless.cilcdv(1501)), (object)registration.rayxoj);
			}
			catch (Exception ex)
			{
				vcejmi(ex);
			}
		}

		private void CollectEnvironment(tmkwdz data)
		{
			if (!options.gkaqol)
			{
				return;
			}
			List<string> allowedVariables = options.gkaqom;
			try
			{
				tmkwdz variables = new tmkwdz();
				// Matching variables go into a separate sub-record, which is stored under a single
				// key below.
				foreach (DictionaryEntry environmentVariable in Environment.GetEnvironmentVariables())
				{
					string name = (string)environmentVariable.Key;
					if (tmkwev.xfxtwg(allowedVariables, name, (StringComparison)tmless.cilcdv(3)))
					{
						variables.lurqaj(name, environmentVariable.Value);
					}
				}
				data.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85595), tmless.cilcdv(1502)), variables);
			}
			catch (Exception ex)
			{
				vcejmi(ex);
			}
		}

		private void CollectAssemblies(tmkwdz data)
		{
			if (!options.gkaqoo)
			{
				return;
			}
			List<tmkwdw> list = new List<tmkwdw>();
			List<string> allowedAssemblies = options.gkaqoq;
			try
			{
				Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
				for (int i = 0; i < assemblies.Length; i++)
				{
					Assembly assembly = assemblies[i];
					if (tmkwev.xfxtwg(allowedAssemblies, assembly.FullName, (StringComparison)tmless.cilcdv(3)))
					{
						list.Add((tmkwdw)tmkwev.xfxtwz(assembly));
					}
				}
			}
			catch (Exception ex)
			{
				vcejmi(ex);
			}
			// This runs outside the try, so a partial or empty list is still stored if enumeration
			// throws. When the flag is off, no key is added at all.
			data.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85528), tmless.cilcdv(1503)), list);
		}

		private void CollectProcesses(tmkwdz data)
		{
			if (!options.gkaqor)
			{
				return;
			}
			List<tmkwdw> list = new List<tmkwdw>();
			List<string> allowedProcesses = options.gkaqos;
			try
			{
				Process[] processes = Process.GetProcesses();
				for (int i = 0; i < processes.Length; i++)
				{
					Process process = processes[i];
					// Reading ProcessName can throw, for example for a process that has already
					// exited. The empty catch skips just that process and keeps the loop going.
					try
					{
						if (tmkwev.xfxtwg(allowedProcesses, process.ProcessName, (StringComparison)tmless.cilcdv(3)))
						{
							list.Add((tmkwdw)tmkwev.xfxtxa(process, false));
						}
					}
					catch
					{
					}
				}
			}
			catch (Exception ex)
			{
				vcejmi(ex);
			}
			data.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85545), tmless.cilcdv(1504)), list);
		}
	}
}
