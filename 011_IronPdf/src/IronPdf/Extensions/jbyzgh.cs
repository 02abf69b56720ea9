/*
 * Keeps a table of jbyzgg entries keyed by int, one per flag selected in a sides mask. iktcom
 * creates or replaces entries for matching flags, iktcol(int) removes them through the same
 * flag-to-key mapping, and yuldfs writes every stored entry to a stream. groupKind, fixed at
 * construction, goes into each new entry and gates the last flag.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
	internal sealed class jbyzgh : jbyzfu
	{
		private readonly Hashtable entries;

		/// <summary>
		/// Public constructors keep this value; internal ones overwrite it with kind.
		/// </summary>
		private readonly int groupKind = jbzaiw.upnwfu(1);

		protected internal jbyzgh(jbyzim document, int kind, jbyzgh source) : base(document)
		{
			entries = new Hashtable();
			groupKind = kind;
			if (source == null)
			{
				return;
			}
			// Each source entry is rebuilt with this instance's emvoaj and groupKind rather than
			// shared, so later edits stay separate.
			IDictionaryEnumerator enumerator = source.iktcol().GetEnumerator();
			while (enumerator.MoveNext())
			{
				DictionaryEntry entry = (DictionaryEntry)enumerator.Current;
				int key = (int)entry.Key;
				jbyzgg original = (jbyzgg)entry.Value;
				entries[key] = new jbyzgg(emvoaj, groupKind, original);
			}
		}

		protected internal jbyzgh(jbyzim document, int kind, int sides, float width, jbyzcu color) : base(document)
		{
			groupKind = kind;
			entries = new Hashtable();
			iktcom(sides, jbzaiw.upnwfu(1), width, color);
		}

		public jbyzgh() : base(null)
		{
			entries = new Hashtable();
		}

		public jbyzgh(int sides, int style, float width, jbyzcu color) : base(null)
		{
			entries = new Hashtable();
			iktcom(sides, style, width, color);
		}

		private void SetEntry(int side, int style, float width, jbyzcu color)
		{
			jbyzgg value = new jbyzgg(emvoaj, groupKind, side, style, width, color);
			entries[side] = value;
		}

		/// <summary>
		/// Returns the live table, not a copy, so callers that change it change this instance.
		/// </summary>
		protected internal Hashtable iktcol()
		{
			return entries;
		}

		public void iktcom(int sides, int style, float width, jbyzcu color)
		{
			// A flag counts only when all its bits are set; one mask can select several keys.
			if ((sides & jbzaiw.upnwfu(2)) == jbzaiw.upnwfu(2))
			{
				SetEntry(jbzaiw.upnwfu(1), style, width, color);
			}
			if ((sides & jbzaiw.upnwfu(1)) == jbzaiw.upnwfu(1))
			{
				SetEntry(jbzaiw.upnwfu(5), style, width, color);
			}
			if ((sides & jbzaiw.upnwfu(7)) == jbzaiw.upnwfu(7))
			{
				SetEntry(jbzaiw.upnwfu(2), style, width, color);
			}
			if ((sides & jbzaiw.upnwfu(5)) == jbzaiw.upnwfu(5))
			{
				SetEntry(jbzaiw.upnwfu(7), style, width, color);
			}
			// This flag adds two keys at once, and is ignored unless groupKind equals upnwfu(1).
			if ((sides & jbzaiw.upnwfu(47)) == jbzaiw.upnwfu(47) && groupKind == jbzaiw.upnwfu(1))
			{
				SetEntry(jbzaiw.upnwfu(37), style, width, color);
				SetEntry(jbzaiw.upnwfu(38), style, width, color);
			}
		}

		public void iktcol(int sides)
		{
			// Hashtable.Remove on a missing key does nothing.
			if ((sides & jbzaiw.upnwfu(2)) == jbzaiw.upnwfu(2))
			{
				entries.Remove(jbzaiw.upnwfu(1));
			}
			if ((sides & jbzaiw.upnwfu(1)) == jbzaiw.upnwfu(1))
			{
				entries.Remove(jbzaiw.upnwfu(5));
			}
			if ((sides & jbzaiw.upnwfu(7)) == jbzaiw.upnwfu(7))
			{
				entries.Remove(jbzaiw.upnwfu(2));
			}
			if ((sides & jbzaiw.upnwfu(5)) == jbzaiw.upnwfu(5))
			{
				entries.Remove(jbzaiw.upnwfu(7));
			}
			if ((sides & jbzaiw.upnwfu(47)) == jbzaiw.upnwfu(47) && groupKind == jbzaiw.upnwfu(1))
			{
				entries.Remove(jbzaiw.upnwfu(37));
				entries.Remove(jbzaiw.upnwfu(38));
			}
		}

		public override void yuldfs(Stream output)
		{
			// Hashtable order is not insertion order, so entries are written in no guaranteed
			// sequence.
			foreach (jbyzgg entry in entries.Values)
			{
				entry.yuldfs(output);
			}
		}
	}
}
