/*
 * Keeps a string-keyed table of vswoqm entries and writes it, with each entry, to a stream. Four
 * default vswoqm entries are added lazily the first time cptlsq looks a key up, and only where
 * their uwxkqi key is still absent. uwxkqw does not trigger that step, so the defaults are written
 * only if a lookup came first.
 */
using System.IO;

namespace IronPdf.Extensions
{
	sealed partial class
		vswoqn : vswopr, vswopp, vswopo, vswonr
	{
		private bool initialized;

		private readonly System.Collections.Hashtable entries;

		public vswoqn(vswosj document)
			: base(document)
		{
			entries = new System.Collections.Hashtable();
		}

		private void EnsureDefaultEntries()
		{
			// The flag is set before any entries are added, so this step runs at most once per
			// instance.
			initialized = true;
			if (!entries.ContainsKey(vswoqm.puqsfm.uwxkqi())) {
				cptlsr(vswoqm.puqsfm);
			}
			if (!entries.ContainsKey(vswoqm.puqsfj.uwxkqi())) {
				cptlsr(vswoqm.puqsfj);
			}
			if (!entries.ContainsKey(vswoqm.puqsfk.uwxkqi())) {
				cptlsr(vswoqm.puqsfk);
			}
			if (!entries.ContainsKey(vswoqm.puqsfl.uwxkqi())) {
				cptlsr(vswoqm.puqsfl);
			}
		}

		public vswoqm cptlsq(string key)
		{
			if (!initialized) {
				EnsureDefaultEntries();
			}
			if (entries.ContainsKey(key)) {
				return (vswoqm)entries[key];
			}
			return null;
		}

		/// <summary>
		/// Writes nothing for this override; output goes through uwxkqw.
		/// </summary>
		public override void yakeie(System.IO.Stream stream)
		{
		}

		public void uwxkqw(System.IO.Stream stream)
		{
			byte[] start = vswomy.kcgeka("ah");
			stream.Write(start, 0, start.Length);
			byte[] name = vswomy.kcgeka("dtd");
			stream.Write(name, 0, name.Length);
			byte[] common = vswopr.tospbu;
			stream.Write(common, 0, common.Length);
			tospbw.hlsdou(stream);
			// Entries come out in Hashtable enumeration order, which does not follow insertion
			// order.
			foreach (vswoqm entry in entries.Values) {
				entry.uwxkqw(stream);
			}
			byte[] end = vswomy.kcgeka("dty");
			stream.Write(end, 0, end.Length);
			tospbw.hlsdou(stream);
		}
	}
}
