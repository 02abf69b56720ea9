/*
 * Pairs a source with an enabled flag and a writer it creates; IsEnabled honours the flag only
 * when the source's vrtsye is set, and Finish passes completion to the writer.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed class OutputScope
	{
		private readonly oqljdv source;
		private readonly bool enabled;
		private readonly oqljew writer;

		internal OutputScope(oqljdv source, bool enabled)
		{
			this.source = source;
			writer = new oqljew(string.Empty);
			this.enabled = enabled;
		}

		internal oqljdv Source => source;

		internal bool Enabled => enabled;

		internal oqljew Writer => writer;

		internal bool IsEnabled {
			get {
				oqljdv current = Source;

				// Otherwise the result ignores the stored flag.
				if(current.vrtsye) return Enabled;

				return oqlkwl.mkhgyn(0) != 0;
			}
		}

		internal void Finish() => Writer.caxdrb();
	}
}
