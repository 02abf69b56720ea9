/*
 * Keeps a set of seytvu entries keyed by kind in a Hashtable and writes them all through ydujlp.
 * jaieri turns flag bits into entries that share one style, scale and value, and jaierj removes
 * the entries for the same bits. The copy constructor clones each entry under a new mode. A
 * Hashtable enumerates in no fixed order, so the order of written records is not fixed either.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytvv : seytvi
	{
		/// <summary>
		/// Keyed by boxed int kind, and adding an existing kind replaces it, so each kind appears
		/// at most once.
		/// </summary>
		private readonly Hashtable entries;

		/// <summary>
		/// This default stays in effect only for the public constructors, which do not set mode.
		/// </summary>
		private readonly int mode = seyvvw.vgnykc(1);

		protected internal seytvv(seytya owner, int mode, seytvv source)
			: base(owner)
		{
			entries = new Hashtable();
			this.mode = mode;
			if (source != null)
			{
				foreach (DictionaryEntry entry in source.jaierh())
				{
					int kind = (int)entry.Key;
					seytvu item = (seytvu)entry.Value;
					entries[kind] = new seytvu(wvqvlu, this.mode, item);
				}
			}
		}

		protected internal seytvv(seytya owner, int mode, int flags, float scale, seytsi value)
			: base(owner)
		{
			this.mode = mode;
			entries = new Hashtable();
			jaieri(flags, seyvvw.vgnykc(1), scale, value);
		}

		public seytvv()
			: base(null)
		{
			entries = new Hashtable();
		}

		public seytvv(int flags, int style, float scale, seytsi value)
			: base(null)
		{
			entries = new Hashtable();
			jaieri(flags, style, scale, value);
		}

		private void AddEntry(int kind, int style, float scale, seytsi value)
		{
			seytvu item = new seytvu(wvqvlu, mode, kind, style, scale, value);
			entries[kind] = item;
		}

		protected internal Hashtable jaierh()
		{
			return entries;
		}

		/// <summary>
		/// Each test needs every bit of its mask set. The last mask adds its two entries only in
		/// mode vgnykc(1), which matches seytvu.ydujlp writing kinds vgnykc(37) and vgnykc(38) only
		/// in that mode.
		/// </summary>
		public void jaieri(int flags, int style, float scale, seytsi value)
		{
			if ((flags & seyvvw.vgnykc(2)) == seyvvw.vgnykc(2))
			{
				AddEntry(seyvvw.vgnykc(1), style, scale, value);
			}
			if ((flags & seyvvw.vgnykc(1)) == seyvvw.vgnykc(1))
			{
				AddEntry(seyvvw.vgnykc(6), style, scale, value);
			}
			if ((flags & seyvvw.vgnykc(8)) == seyvvw.vgnykc(8))
			{
				AddEntry(seyvvw.vgnykc(2), style, scale, value);
			}
			if ((flags & seyvvw.vgnykc(6)) == seyvvw.vgnykc(6))
			{
				AddEntry(seyvvw.vgnykc(8), style, scale, value);
			}
			if ((flags & seyvvw.vgnykc(44)) != seyvvw.vgnykc(44))
			{
				return;
			}
			if (mode == seyvvw.vgnykc(1))
			{
				AddEntry(seyvvw.vgnykc(37), style, scale, value);
				AddEntry(seyvvw.vgnykc(38), style, scale, value);
			}
		}

		/// <summary>
		/// Mirrors jaieri bit for bit; removing a kind that is absent does nothing.
		/// </summary>
		public void jaierj(int flags)
		{
			if ((flags & seyvvw.vgnykc(2)) == seyvvw.vgnykc(2))
			{
				entries.Remove(seyvvw.vgnykc(1));
			}
			if ((flags & seyvvw.vgnykc(1)) == seyvvw.vgnykc(1))
			{
				entries.Remove(seyvvw.vgnykc(6));
			}
			if ((flags & seyvvw.vgnykc(8)) == seyvvw.vgnykc(8))
			{
				entries.Remove(seyvvw.vgnykc(2));
			}
			if ((flags & seyvvw.vgnykc(6)) == seyvvw.vgnykc(6))
			{
				entries.Remove(seyvvw.vgnykc(8));
			}
			if ((flags & seyvvw.vgnykc(44)) != seyvvw.vgnykc(44))
			{
				return;
			}
			if (mode == seyvvw.vgnykc(1))
			{
				entries.Remove(seyvvw.vgnykc(37));
				entries.Remove(seyvvw.vgnykc(38));
			}
		}

		/// <summary>
		/// Each entry decides on its own whether it writes anything.
		/// </summary>
		public override void ydujlp(Stream stream)
		{
			foreach (seytvu item in entries.Values)
			{
				item.ydujlp(stream);
			}
		}
	}
}
