/*
 * Keeps jycziz entries keyed by each entry's avhs() value and writes them to a stream. Looking an
 * entry up by name first adds four default entries built from jycziz templates, and each added
 * entry gets the next running number. Writing puts fixed byte blocks before and after the entries
 * and calls opiaew.udlilp after the opening blocks and after the closing one.
 */
using System.Collections;
using System.IO;
using IronPdf.Tools;
using IronPdf.Util;
using IronSoftware.Pdf.Extensions;
using IronSoftware.Pdf.Tools;
using IronSoftware.Pdf.Util;
using IronSoftware.Pdf.Xref;
using static IronPdf.Extensions.jyczjb;
using static IronSoftware.Pdf.Extensions.jycxyk;
using static IronSoftware.Pdf.Util.jydawa;

namespace IronPdf.Extensions
{
	internal class jyczja : jyczie, jyczic, jyczib, jyczge
	{
		private bool defaultsLoaded;

		private readonly Hashtable entries;

		private int nextNumber;

		public jyczja(jyczkw owner)
			: base(owner)
		{
			entries = new Hashtable();
		}

		private void LoadDefaults()
		{
			defaultsLoaded = jydelg.pobmof(1) != 0;
			// Each default is added only when its key is absent, so an entry already stored under
			// that key is kept.
			if (!entries.ContainsKey(jycziz.mqsihc.avhs()))
			{
				ggcavf(jycziz.mqsihc);
			}
			if (!entries.ContainsKey(jycziz.mqsigz.avhs()))
			{
				ggcavf(jycziz.mqsigz);
			}
			if (!entries.ContainsKey(jycziz.mqsiha.avhs()))
			{
				ggcavf(jycziz.mqsiha);
			}
			if (!entries.ContainsKey(jycziz.mqsihb.avhs()))
			{
				ggcavf(jycziz.mqsihb);
			}
		}

		public jycziz ggcavf(string name)
		{
			if (!defaultsLoaded)
			{
				LoadDefaults();
			}
			if (entries.ContainsKey(name))
			{
				return (jycziz)entries[name];
			}
			return null;
		}

		public void ggcavf(jycziz template)
		{
			jycziz entry = new jycziz(opiaew, template);
			entry.avhq();
			// The number counts every entry added, so entries get 0, 1, 2 in the order added.
			entry.skhrnp(nextNumber++);
			// A duplicate key replaces the stored entry but still uses up a number: adding keys A,
			// B, A leaves B with 1 and A with 2, and 0 is no longer used.
			entries[entry.avhs()] = entry;
		}

		public override void yvufco(Stream stream)
		{
		}

		public virtual void yvufcp(Stream stream)
		{
			byte[] header = jyczfl.avfd(jydelf.pobmof(256092));
			stream.Write(header, jydelg.pobmof(0), header.Length);
			byte[] opening = jyczfl.avfd(jydelf.pobmof(256090));
			stream.Write(opening, jydelg.pobmof(0), opening.Length);
			byte[] separator = jyczie.opiaeu;
			stream.Write(separator, jydelg.pobmof(0), separator.Length);
			opiaew.udlilp(stream);
			// Hashtable order is unspecified, so entries need not be written in the order of their
			// numbers.
			foreach (jycziz entry in entries.Values)
			{
				entry.yvufcp(stream);
			}
			byte[] closing = jyczfl.avfd(jydelf.pobmof(256942));
			stream.Write(closing, jydelg.pobmof(0), closing.Length);
			opiaew.udlilp(stream);
		}
	}
}
