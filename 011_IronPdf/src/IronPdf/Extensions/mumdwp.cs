/*
 * Keeps a table of mumdwo entries keyed by int and written out together. bdpqml turns set flag
 * masks into entries, and bdpqmm removes the same keys for the same masks. The copy constructor
 * rebuilds each entry of a source table for this owner, and xtysvf writes every stored entry to a
 * stream.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class mumdwp : mumdwc
	{
		private readonly Hashtable entries;

		/// <summary>
		/// Only the constructors that take a kind overwrite this default; the parameterless and
		/// four-argument public constructors keep it.
		/// </summary>
		private readonly int ownerKind = mumfwq.eyypbk(1);

		protected internal mumdwp(mumdyu owner, int kind, mumdwp source)
			: base(owner)
		{
			entries = new Hashtable();
			// Set before the copy loop, because each rebuilt entry receives this ownerKind rather
			// than the source's.
			ownerKind = kind;
			if (source != null)
			{
				foreach (DictionaryEntry entry in source.bdpqmk())
				{
					int key = (int)entry.Key;
					mumdwo value = (mumdwo)entry.Value;
					// A new mumdwo is built from each source entry, so this table does not hold
					// the source's entry objects.
					entries[(object)key] = (object)new mumdwo(bjrfuv, ownerKind, value);
				}
			}
		}

		protected internal mumdwp(mumdyu owner, int kind, int flags, float width, mumdtc color)
			: base(owner)
		{
			ownerKind = kind;
			entries = new Hashtable();
			// Unlike the public four-argument constructor, style is fixed here to
			// mumfwq.eyypbk(1).
			bdpqml(flags, mumfwq.eyypbk(1), width, color);
		}

		public mumdwp()
			: base(null)
		{
			entries = new Hashtable();
		}

		public mumdwp(int flags, int style, float width, mumdtc color)
			: base(null)
		{
			entries = new Hashtable();
			bdpqml(flags, style, width, color);
		}

		private void AddEntry(int key, int style, float width, mumdtc color)
		{
			mumdwo entry = new mumdwo(bjrfuv, ownerKind, key, style, width, color);
			// Assigning by key replaces an existing entry, so repeated adds for the same flag
			// leave one entry.
			entries[(object)key] = (object)entry;
		}

		protected internal Hashtable bdpqmk()
		{
			return entries;
		}

		public void bdpqml(int flags, int style, float width, mumdtc color)
		{
			// Flag masks and entry keys differ (mask eyypbk(2) adds key eyypbk(1)), so bdpqmm must
			// keep this exact mapping.
			if ((flags & mumfwq.eyypbk(2)) == mumfwq.eyypbk(2))
			{
				AddEntry(mumfwq.eyypbk(1), style, width, color);
			}
			if ((flags & mumfwq.eyypbk(1)) == mumfwq.eyypbk(1))
			{
				AddEntry(mumfwq.eyypbk(6), style, width, color);
			}
			if ((flags & mumfwq.eyypbk(8)) == mumfwq.eyypbk(8))
			{
				AddEntry(mumfwq.eyypbk(2), style, width, color);
			}
			if ((flags & mumfwq.eyypbk(6)) == mumfwq.eyypbk(6))
			{
				AddEntry(mumfwq.eyypbk(8), style, width, color);
			}
			// This pair of keys is added only when ownerKind equals mumfwq.eyypbk(1).
			if ((flags & mumfwq.eyypbk(44)) == mumfwq.eyypbk(44) && ownerKind == mumfwq.eyypbk(1))
			{
				AddEntry(mumfwq.eyypbk(37), style, width, color);
				AddEntry(mumfwq.eyypbk(38), style, width, color);
			}
		}

		public void bdpqmm(int flags)
		{
			if ((flags & mumfwq.eyypbk(2)) == mumfwq.eyypbk(2))
			{
				// Hashtable.Remove ignores absent keys, so clearing flags that were never added
				// does nothing.
				entries.Remove((object)mumfwq.eyypbk(1));
			}
			if ((flags & mumfwq.eyypbk(1)) == mumfwq.eyypbk(1))
			{
				entries.Remove((object)mumfwq.eyypbk(6));
			}
			if ((flags & mumfwq.eyypbk(8)) == mumfwq.eyypbk(8))
			{
				entries.Remove((object)mumfwq.eyypbk(2));
			}
			if ((flags & mumfwq.eyypbk(6)) == mumfwq.eyypbk(6))
			{
				entries.Remove((object)mumfwq.eyypbk(8));
			}
			if ((flags & mumfwq.eyypbk(44)) == mumfwq.eyypbk(44) && ownerKind == mumfwq.eyypbk(1))
			{
				entries.Remove((object)mumfwq.eyypbk(37));
				entries.Remove((object)mumfwq.eyypbk(38));
			}
		}

		public override void xtysvf(Stream bepk)
		{
			// Hashtable enumeration order is unspecified, so entries may be written in a different
			// order from the one they were added in.
			foreach (mumdwo entry in entries.Values)
			{
				entry.xtysvf(bepk);
			}
		}
	}
}
