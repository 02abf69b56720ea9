/*
 * Reads one value from a cuqwrl obtained through cuqwrp.lloiwb, then totals four memory counters
 * across every process the system lists and records each total through gpwwni.maktrx. If no cuqwrl
 * is returned, the method returns at once and records nothing.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class cuqwsn : cuqwsh
	{
		public cuqwsn(cuqwuo anh)
			: base(anh)
		{
		}

		public override void xmlxez()
		{
			cuqwrl info = cuqwrp.lloiwb.ycblbn(typeof(cuqwrl)) as cuqwrl;
			if (info == null)
			{
				return;
			}
			gpwwni.maktrx(cuqxfn.chvyre(curcin.empldf("", 57910), curcik.emplcv(634)), info.tnlwsi);
			Int64 workingSet = 0L;
			Int64 privateMemory = 0L;
			Int64 pagedMemory = 0L;
			Int64 pagedSystemMemory = 0L;
			System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
			Int32 i = 0;
			while (i < processes.Length)
			{
				System.Diagnostics.Process process = processes[i];
				// A process that has exited or can't be read throws here and is skipped. Any
				// counters already added for that process before the throw stay in the totals.
				try
				{
					workingSet += process.WorkingSet64;
					pagedSystemMemory += process.PagedSystemMemorySize64;
					privateMemory += process.PrivateMemorySize64;
					pagedMemory += process.PagedMemorySize64;
				}
				catch
				{
				}
				i++;
			}
			gpwwni.maktrx(cuqxfn.chvyre(curcin.empldf("", 59839), curcik.emplcv(635)), workingSet);
			gpwwni.maktrx(cuqxfn.chvyre(curcin.empldf("", 57955), curcik.emplcv(636)), pagedSystemMemory);
			gpwwni.maktrx(cuqxfn.chvyre(curcin.empldf("", 59965), curcik.emplcv(637)), privateMemory);
			gpwwni.maktrx(cuqxfn.chvyre(curcin.empldf("", 62491), curcik.emplcv(638)), pagedMemory);
		}
	}
}
