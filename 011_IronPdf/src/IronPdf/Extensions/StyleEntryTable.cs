/*
 * Keeps a table of kblijw entries keyed by integer style codes and writes them out through ywdgql.
 * AddStyles and RemoveStyles test bit flags in a styles mask, then add or drop the entries whose
 * keys match those flags. The two methods must stay in step on which flag maps to which key. The
 * kind field is set at construction, passed into every new entry, and decides whether one flag
 * expands into two entries.
 */
namespace IronPdf.Extensions
{
	internal class StyleEntryTable : kblijk
	{
		/// <summary>
		/// Keyed by style code; assigning through the indexer in AddEntry replaces an earlier entry
		/// for the same code instead of adding a duplicate.
		/// </summary>
		private readonly System.Collections.Hashtable entries;

		/// <summary>
		/// Constructors that take no kind argument keep this default.
		/// </summary>
		private readonly int kind = kbljmm.ohbdnm(1);

		protected internal StyleEntryTable(kblimc document, int kind, StyleEntryTable source)
			: base(document)
		{
			entries = new System.Collections.Hashtable();
			this.kind = kind;
			if (source != null)
			{
				// Each source entry is rebuilt as a new kblijw with this table's jxqbiv and kind,
				// so the copy does not share entry objects with the source.
				foreach (System.Collections.DictionaryEntry entry in source.GetEntries())
				{
					int key = (int)entry.Key;
					kblijw value = (kblijw)entry.Value;
					entries[key] = new kblijw(jxqbiv, this.kind, value);
				}
			}
		}

		protected internal StyleEntryTable(kblimc document, int kind, int styles, float size, kbligk format)
			: base(document)
		{
			this.kind = kind;
			entries = new System.Collections.Hashtable();
			// This overload passes kbljmm.ohbdnm(1) as the variant instead of taking one from the
			// caller.
			AddStyles(styles, kbljmm.ohbdnm(1), size, format);
		}

		public StyleEntryTable()
			: base(null)
		{
			entries = new System.Collections.Hashtable();
		}

		public StyleEntryTable(int styles, int variant, float size, kbligk format)
			: base(null)
		{
			entries = new System.Collections.Hashtable();
			AddStyles(styles, variant, size, format);
		}

		private void AddEntry(int style, int variant, float size, kbligk format)
		{
			kblijw entry = new kblijw(jxqbiv, kind, style, variant, size, format);
			entries[style] = entry;
		}

		protected internal System.Collections.Hashtable GetEntries()
		{
			// Returns the live table, so a caller's changes show up in this instance.
			return entries;
		}

		public void AddStyles(int styles, int variant, float size, kbligk format)
		{
			// Each check needs every bit of the flag set in styles, and several flags can match in
			// one call, each adding its own entry.
			if ((styles & kbljmm.ohbdnm(2)) == kbljmm.ohbdnm(2))
			{
				AddEntry(kbljmm.ohbdnm(1), variant, size, format);
			}
			if ((styles & kbljmm.ohbdnm(1)) == kbljmm.ohbdnm(1))
			{
				AddEntry(kbljmm.ohbdnm(5), variant, size, format);
			}
			if ((styles & kbljmm.ohbdnm(7)) == kbljmm.ohbdnm(7))
			{
				AddEntry(kbljmm.ohbdnm(2), variant, size, format);
			}
			if ((styles & kbljmm.ohbdnm(5)) == kbljmm.ohbdnm(5))
			{
				AddEntry(kbljmm.ohbdnm(7), variant, size, format);
			}
			if ((styles & kbljmm.ohbdnm(47)) == kbljmm.ohbdnm(47))
			{
				// For any other kind this flag is ignored.
				if (kind == kbljmm.ohbdnm(1))
				{
					AddEntry(kbljmm.ohbdnm(37), variant, size, format);
					AddEntry(kbljmm.ohbdnm(38), variant, size, format);
				}
			}
		}

		public void RemoveStyles(int styles)
		{
			if ((styles & kbljmm.ohbdnm(2)) == kbljmm.ohbdnm(2))
			{
				entries.Remove(kbljmm.ohbdnm(1));
			}
			if ((styles & kbljmm.ohbdnm(1)) == kbljmm.ohbdnm(1))
			{
				entries.Remove(kbljmm.ohbdnm(5));
			}
			if ((styles & kbljmm.ohbdnm(7)) == kbljmm.ohbdnm(7))
			{
				entries.Remove(kbljmm.ohbdnm(2));
			}
			if ((styles & kbljmm.ohbdnm(5)) == kbljmm.ohbdnm(5))
			{
				entries.Remove(kbljmm.ohbdnm(7));
			}
			// Mirrors AddStyles; Hashtable.Remove does nothing when the key is absent.
			if ((styles & kbljmm.ohbdnm(47)) == kbljmm.ohbdnm(47))
			{
				if (kind == kbljmm.ohbdnm(1))
				{
					entries.Remove(kbljmm.ohbdnm(37));
					entries.Remove(kbljmm.ohbdnm(38));
				}
			}
		}

		public override void ywdgql(System.IO.Stream vug)
		{
			// Hashtable keeps no fixed order, so the write order need not match the order of
			// insertion.
			foreach (kblijw entry in entries.Values)
			{
				entry.ywdgql(vug);
			}
		}
	}
}
