/*
 * Keeps numbered entries keyed by name, built from template entries, and writes them to a stream.
 * Lookups seed four default templates on first use before searching. The write method emits fixed
 * header bytes, then every stored entry, then a closing marker.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class NamedEntryPart : mumdwc, mumdwa, mumdvz, mumduc
	{
		private bool defaultsRegistered = false;

		private readonly Hashtable entries;

		private int nextNumber;

		public NamedEntryPart(mumdyu document)
			: base(document)
		{
			entries = new Hashtable();
		}

		/// <summary>
		/// Each default is added only when its key is missing, so an entry already stored under
		/// that key is kept.
		/// </summary>
		private void RegisterDefaults()
		{
			defaultsRegistered = mumfwq.eyypbk(1) != 0;
			if (!entries.ContainsKey(mumdwx.fmeirg.jgwgpx()))
			{
				AddEntry(mumdwx.fmeirg);
			}
			if (!entries.ContainsKey(mumdwx.fmeird.jgwgpx()))
			{
				AddEntry(mumdwx.fmeird);
			}
			if (!entries.ContainsKey(mumdwx.fmeire.jgwgpx()))
			{
				AddEntry(mumdwx.fmeire);
			}
			if (!entries.ContainsKey(mumdwx.fmeirf.jgwgpx()))
			{
				AddEntry(mumdwx.fmeirf);
			}
		}

		public mumdwx FindEntry(string name)
		{
			if (!defaultsRegistered)
			{
				RegisterDefaults();
			}
			if (entries.ContainsKey(name))
			{
				return (mumdwx)entries[name];
			}
			return null;
		}

		/// <summary>
		/// Numbers come from a counter that starts at 0. A duplicate key replaces the stored entry
		/// but still uses up a number.
		/// </summary>
		public void AddEntry(mumdwx template)
		{
			mumdwx entry = new mumdwx(bjrfuv, template);
			entry.jgwgpy();
			entry.jgwgpm(nextNumber++);
			entries[entry.jgwgpx()] = entry;
		}

		public override void xtysvf(Stream bept)
		{
		}

		public void wcnlkk(Stream beqx)
		{
			byte[] array = mumdtj.vqkxrf(mumfwt.eyypbu("", 62531));
			beqx.Write(array, mumfwq.eyypbk(0), array.Length);
			array = mumdtj.vqkxrf(mumfwt.eyypbu("", 59941));
			beqx.Write(array, mumfwq.eyypbk(0), array.Length);
			array = mumdwc.bjrfut;
			beqx.Write(array, mumfwq.eyypbk(0), array.Length);
			bjrfuv.lysxmr(beqx);
			// Hashtable enumeration order, not number order, decides the order in which entries
			// are written.
			foreach (mumdwx entry in entries.Values)
			{
				entry.wcnlkk(beqx);
			}
			array = mumdtj.vqkxrf(mumfwt.eyypbu("", 62167));
			beqx.Write(array, mumfwq.eyypbk(0), array.Length);
			bjrfuv.lysxmr(beqx);
		}
	}
}
