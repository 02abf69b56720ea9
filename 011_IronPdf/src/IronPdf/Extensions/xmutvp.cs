/*
 * Ends operating-system processes, either from a list of IDs or by process name, and returns how
 * many were targeted.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System;

namespace IronPdf.Extensions
{
	internal class ProcessKiller
	{
		public int KillProcesses(List<int> processIds)
		{
			int killedCount = 0;

			foreach (int processId in processIds)
			{
				// GetProcessById throws for an ID with no running process; the catch skips that ID
				// and the loop continues.
				try
				{
					Process process = Process.GetProcessById(processId);
					if (process != null)
					{
						killedCount++;
						process.Kill();
					}
				}
				catch (Exception ex)
				{
					string message = ex.Message;
				}
			}
			return killedCount;
		}

		public int KillProcessesByName(string processName)
		{
			int stoppedProcesses = 0;

			Process[] processes = Process.GetProcessesByName(processName);

			// There is no catch here, so a Kill failure stops the loop and the exception
			// propagates to the caller.
			for (int forI = 0; forI < processes.Length; forI++)
			{
				Process process = processes[forI];
				stoppedProcesses++;
				process.Kill();
			}

			return stoppedProcesses;
		}
	}
}
