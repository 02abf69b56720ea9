/*
 * Writes process details to the log kept by dqupsn: two dqupqy values when one is registered,
 * whether a debugger is attached, and a process description built by dqupvn.ysgbfa with the given
 * settings.
 */
using System.Diagnostics;
#pragma warning disable 618

namespace IronPdf.Extensions
{
	/// <summary>
	/// Writes details about the running process to the log.
	/// </summary>
	internal sealed class dqupsm : dqupsn
	{
        private readonly dqupsz settings;

		public dqupsm(
			dqupur log,
			dqupsz settings)
			: base(log)
		{
			this.settings = settings;
		}

		public override void xylyer()
		{
			var engine = dquprz.bfckwn.wvjufl(typeof(dqupqy)) as dqupqy;
			// The as-cast gives null when no dqupqy is registered, so both entries are skipped.
			if (engine != null)
			{
				bcljnq.dlaoxu("ibqehc", engine.ibqehc);
				bcljnq.dlaoxu("ibqehd", engine.ibqehd);
			}

			bcljnq.dlaoxs("Debugger.IsAttached", Debugger.IsAttached);

			var process = Process.GetCurrentProcess();
			bcljnq.dlaoxs("Process", dqupvn.ysgbfa(process, settings.trkuuy));
		}
	}
}
