/*
 * Wraps an entry taken from an archive's central listing and, the first time its stream is
 * requested, replaces it with the local record that seyvrp.aydhpv reads before returning the base
 * stream. The loaded flag limits that reread to once per instance.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seyvro : seyvrw
	{
		internal seyvro(seyvrp reader, seyvsa entry, Stream stream) : base(entry, stream)
		{
			this.archiveReader = reader;
			this.entry = entry;
		}

		internal override Stream wfovqm()
		{
			if (!this.loaded)
			{
				this.LoadEntry();
				this.loaded = (seyvvw.vgnykc(1) != 0);
			}
			return base.wfovqm();
		}

		internal string mtljtt
		{
			get
			{
				return (this.ufcjwm as seyvsa).vwfrtt;
			}
		}

		private void LoadEntry()
		{
			// Saves rgrsau first, because the record returned by aydhpv replaces ufcjwm and would
			// otherwise bring its own value.
			bool rgrsau = this.ufcjwm.rgrsau;
			this.ufcjwm = this.archiveReader.aydhpv(this.ufcjwl, this.ufcjwm as seyvsa);
			this.ufcjwm.rgrsau = rgrsau;
		}

		private bool loaded;

		private readonly seyvrp archiveReader;

		private readonly seyvsa entry;
	}
}
