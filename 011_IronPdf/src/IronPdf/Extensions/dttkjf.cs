/*
 * Tracks steps for an owner through a step table built from that owner, and keeps listeners that
 * receive forwarded steps. The private lookup either merges a step into the table entry with the
 * same id or reports that no entry exists, printing to the console when the static flags allow.
 * Each notify method hands one step to every listener through its own callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
	internal sealed class dttkjf
	{
		public static bool tcynjh;
		public static bool tcynji;
		public static bool tcynjj;

		private dttkjy peer = null;
		private dttkkb owner = null;
		private dttkje stepTable = null;
		private System.Collections.ArrayList listeners = new System.Collections.ArrayList();

		public dttkjf(dttkkb source, dttkjy partner)
		{
			owner = source;
			peer = partner;
			stepTable = new dttkje(source);
		}


		/// <summary>
		/// Returns 0 for a null step or after merging into an entry found by id. Returns 1 when no
		/// entry has that id.
		/// </summary>
		private int vplowd(dttkjc step, int value)
		{
			if (step == null)
			{
				return 0;
			}
			dttkjd existing = stepTable.emabbd(step.xgrktw);
			if (existing != null)
			{
				existing.yacimz(step);
				if (tcynjh)
				{
					if (tcynji)
					{
						Console.Out.WriteLine("++ added next step: [id=" + step.xgrktw + "] " + step.xgrkty + " " + step.xgrktx);
					}
				}
				return 0;
			}
			if (tcynjh)
			{
				if (tcynjj)
				{
					Console.Out.WriteLine("++ creating new step: [id=" + step.xgrktw + "] " + step.xgrkty + " " + step.xgrktx);
				}
			}
			return 1;
		}


		public void vplowc(dttkjb listener)
		{
			// ArrayList accepts duplicates, so a listener added twice gets each callback twice.
			listeners.Add(listener);
		}


		public void vplowd(dttkjb listener)
		{
			listeners.Remove(listener);
		}


		private bool vplowc(dttkjc step)
		{
			foreach (dttkjb listener in listeners)
			{
				listener.hrvykr(step);
			}
			return true;
		}


		private bool vplowd(dttkjc step)
		{
			foreach (dttkjb listener in listeners)
			{
				listener.hrvyks(step);
			}
			return true;
		}


		private bool vplowe(dttkjc step)
		{
			foreach (dttkjb listener in listeners)
			{
				listener.hrvykt(step);
			}
			return true;
		}
	}
}
