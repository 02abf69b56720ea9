/*
 * Builds the "Environment" section of a report. resjqx returns at once when settings are null;
 * otherwise it fills a fresh vswkzy from six Add methods, each gated by its own settings flag,
 * then passes it to nfcgrm and to fofhbp.adsyma under "Environment". Each Add method catches its
 * own exceptions and hands them to nfcgrn, so one failing source does not stop the rest.
 * Environment variables, assemblies and processes are kept only when vswlbx.ivvmvt accepts their
 * name against a settings list, using ordinal comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal sealed class vswkyr
		: vswkyl
	{
		private vswkzm settings;

		private vswlbm hardwareInfo;

		public vswkyr(vswkzy target, vswkzm reportSettings)
			: base(target)
		{
			this.settings = reportSettings;
		}

		public override void resjqx()
		{
			if (this.settings == null)
			{
				return;
			}
			// Looked up once per resjqx call; the "as" cast leaves hardwareInfo null if the result
			// is not a vswlbm, which AddHardwareInfo checks before reading it.
			this.hardwareInfo = vswlau.wpjvji.lwwdjs(typeof(vswlbm)) as vswlbm;
			vswkzy details = new vswkzy();
			this.AddMachineDetails(details);
			this.AddUserName(details);
			this.AddHardwareInfo(details);
			this.AddEnvironmentVariables(details);
			this.AddAssemblies(details);
			this.AddProcesses(details);
			this.nfcgrm(details);
			this.fofhbp.adsyma("Environment", details);
		}

		private void AddMachineDetails(vswkzy target)
		{
			if (!this.settings.vaymhh)
			{
				return;
			}
			try
			{
				// A separate vswkyk collector, sharing these settings, writes the machine details
				// into the same target.
				new vswkyk(target, this.settings).resjqx();
			}
			catch (Exception ex)
			{
				this.nfcgrn(ex);
			}
		}

		private void AddUserName(vswkzy target)
		{
			if (!this.settings.vaymhi)
			{
				return;
			}
			try
			{
				target.adsyma("UserName", Environment.UserName);
			}
			catch (Exception ex)
			{
				this.nfcgrn(ex);
			}
		}

		private void AddHardwareInfo(vswkzy target)
		{
			if (!this.settings.vaymhl)
			{
				return;
			}
			if (this.hardwareInfo == null)
			{
				return;
			}
			try
			{
				target.adsyma("Processor Arch", this.hardwareInfo.vjasyn);
				target.adsymc("RAM", this.hardwareInfo.vjasyo);
				target.adsyma("Graphics Decode", this.hardwareInfo.vjasyp);
			}
			catch (Exception ex)
			{
				this.nfcgrn(ex);
			}
		}

		private void AddEnvironmentVariables(vswkzy target)
		{
			if (!this.settings.vaymhj)
			{
				return;
			}
			List<string> allowedVariables = this.settings.vaymhk;
			try
			{
				vswkzy variables = new vswkzy();
				// The finally block disposes the enumerator when it implements IDisposable, as a
				// foreach would.
				IDictionaryEnumerator enumerator = Environment.GetEnvironmentVariables().GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
						string text = (string)dictionaryEntry.Key;
						if (vswlbx.ivvmvt(allowedVariables, text, StringComparison.Ordinal))
						{
							// Matches go into a nested vswkzy that is attached only after the loop
							// ends, so an exception midway drops the whole variables section.
							variables.adsyly(text, dictionaryEntry.Value);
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
				target.adsyma("Environment Variables", variables);
			}
			catch (Exception ex)
			{
				this.nfcgrn(ex);
			}
		}

		private void AddAssemblies(vswkzy target)
		{
			if (!this.settings.vaymhm)
			{
				return;
			}
			List<vswkzv> list = new List<vswkzv>();
			List<string> allowedAssemblies = this.settings.vaymho;
			try
			{
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (vswlbx.ivvmvt(allowedAssemblies, assembly.FullName, StringComparison.Ordinal))
					{
						list.Add((vswkzv)vswlbx.ivvmwn(assembly));
					}
				}
			}
			catch (Exception ex)
			{
				this.nfcgrn(ex);
			}
			// Added even after an exception, so the list holds whatever was collected before the
			// failure, or nothing.
			target.adsyma("Assemblies", list);
		}

		private void AddProcesses(vswkzy target)
		{
			if (!this.settings.vaymhp)
			{
				return;
			}
			List<vswkzv> list = new List<vswkzv>();
			List<string> allowedProcesses = this.settings.vaymhq;
			try
			{
				foreach (Process process in Process.GetProcesses())
				{
					// This inner catch skips a single process whose name or details cannot be
					// read, such as one that exited after GetProcesses, and keeps the loop going.
					try
					{
						if (vswlbx.ivvmvt(allowedProcesses, process.ProcessName, StringComparison.Ordinal))
						{
							list.Add((vswkzv)vswlbx.ivvmwo(process, false));
						}
					}
					catch
					{
					}
				}
			}
			catch (Exception ex)
			{
				this.nfcgrn(ex);
			}
			target.adsyma("Active Processes", list);
		}
	}
}
