/*
 * Builds a diagnostic report about the running process when options are given. It creates a fresh
 * report, adds one opening entry, then runs a fixed sequence of collectors, each gated by its own
 * option flag, and finally passes the report to lgxvdt. Each collector catches its own exceptions
 * and hands them to lgxvdu, so one failing section does not stop the later ones. Environment
 * variables, assemblies and processes are kept only when their name passes dqupvn.ysgbeg against a
 * list taken from the options.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace IronPdf.Extensions;

internal sealed class dqupsq : dqupsn
{
	private dqupsz _options;

	private dqupqy _context;

	public dqupsq(dqupur report, dqupsz options)
		: base(report)
	{
		_options = options;
	}

	public override void xylyer()
	{
		// With no options nothing is collected, lgxvdt is never called and _context stays unset.
		if (_options == null)
		{
			return;
		}
		// _context must be resolved before the collectors run, because CollectContext reads it. If
		// the lookup yields null or another type, the as-cast leaves it null and the context
		// section is skipped.
		_context = dquprz.bfckwn.wvjufl(typeof(dqupqy)) as dqupqy;
		dqupur report = new dqupur();
		bcljnq.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79113), dquyjj.rdaihh(1073)), report);
		CollectSubReport(report);
		CollectUserName(report);
		CollectContext(report);
		CollectEnvironmentVariables(report);
		CollectAssemblies(report);
		CollectProcesses(report);
		lgxvdt(report);
	}

	private void CollectSubReport(dqupur report)
	{
		if (!_options.trkuus)
		{
			return;
		}
		try
		{
			// The nested collector writes into the same report object.
			new dqupsm(report, _options).xylyer();
		}
		catch (Exception ex)
		{
			lgxvdu(ex);
		}
	}

	private void CollectUserName(dqupur report)
	{
		if (!_options.trkuut)
		{
			return;
		}
		try
		{
			report.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79151), dquyjj.rdaihh(1515)), Environment.UserName);
		}
		catch (Exception ex)
		{
			lgxvdu(ex);
		}
	}

	private void CollectContext(dqupur report)
	{
		if (!_options.trkuuw || _context == null)
		{
			return;
		}
		try
		{
			report.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79188), dquyjj.rdaihh(1142)), _context.ibqegy);
			report.dlaoxu(dquqez.aijqhi(dquyji.rdaihe(79205), dquyjj.rdaihh(1516)), _context.ibqegz);
			report.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79280), dquyjj.rdaihh(1517)), _context.ibqeha);
		}
		catch (Exception ex)
		{
			lgxvdu(ex);
		}
	}

	private void CollectEnvironmentVariables(dqupur report)
	{
		if (!_options.trkuuu)
		{
			return;
		}
		List<string> list = _options.trkuuv;
		try
		{
			// Matching variables are gathered into a nested report that is added as one entry only
			// after enumeration finishes. An exception partway through drops them all.
			dqupur variables = new dqupur();
			IDictionaryEnumerator enumerator = Environment.GetEnvironmentVariables().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
					string text = (string)dictionaryEntry.Key;
					if (dqupvn.ysgbeg(list, text, (StringComparison)dquyjj.rdaihh(26)))
					{
						variables.dlaoxr(text, dictionaryEntry.Value);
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
			report.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79344), dquyjj.rdaihh(1518)), variables);
		}
		catch (Exception ex)
		{
			lgxvdu(ex);
		}
	}

	private void CollectAssemblies(dqupur report)
	{
		if (!_options.trkuux)
		{
			return;
		}
		List<dqupuo> list = new List<dqupuo>();
		List<string> list2 = _options.trkuuz;
		try
		{
			Assembly[] array = AppDomain.CurrentDomain.GetAssemblies();
			for (int i = 0; i < array.Length; i++)
			{
				Assembly assembly = array[i];
				if (dqupvn.ysgbeg(list2, assembly.FullName, (StringComparison)dquyjj.rdaihh(26)))
				{
					list.Add((dqupuo)dqupvn.ysgbez(assembly));
				}
			}
		}
		catch (Exception ex)
		{
			lgxvdu(ex);
		}
		// This list is added even if enumeration threw, so it holds whatever was gathered before
		// the failure, possibly nothing.
		report.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79421), dquyjj.rdaihh(1519)), list);
	}

	private void CollectProcesses(dqupur report)
	{
		if (!_options.trkuva)
		{
			return;
		}
		List<dqupuo> list = new List<dqupuo>();
		List<string> list2 = _options.trkuvb;
		try
		{
			Process[] processes = Process.GetProcesses();
			for (int i = 0; i < processes.Length; i++)
			{
				Process process = processes[i];
				// A process that has exited or cannot be read may throw here. It is skipped so the
				// loop continues with the rest.
				try
				{
					if (dqupvn.ysgbeg(list2, process.ProcessName, (StringComparison)dquyjj.rdaihh(26)))
					{
						list.Add((dqupuo)dqupvn.ysgbfa(process, false));
					}
				}
				catch
				{
				}
			}
		}
		catch (Exception ex)
		{
			lgxvdu(ex);
		}
		report.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(79426), dquyjj.rdaihh(1520)), list);
	}
}
