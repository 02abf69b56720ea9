/*
 * Holds ggafan entries keyed by int, one per recognised flag mask, and writes them all to a
 * stream. kdwblf turns each mask found in its argument into an entry, replacing any entry already
 * under that key, and kdwble(int) removes the same keys. The copying constructor rebuilds each
 * source entry with this object's qinxdg and style.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class ggafao : ggafab
	{
		private readonly Hashtable entries;

		/// <summary>
		/// The public constructors keep this default and the protected ones overwrite it. It
		/// decides whether the last mask also touches key aibjvo(36).
		/// </summary>
		private readonly int style = ggakdd.aibjvo(1);

		protected internal ggafao(ggafct owner, int style, ggafao source)
			: base(owner)
		{
			entries = new Hashtable();
			this.style = style;
			if (source != null)
			{
				// Keys are kept, but each copy takes this instance's style, not the source's.
				foreach (DictionaryEntry item in source.kdwble())
				{
					int key = (int)item.Key;
					ggafan original = (ggafan)item.Value;
					entries[key] = new ggafan(qinxdg, this.style, original);
				}
			}
		}

		protected internal ggafao(ggafct owner, int style, int flags, float width, ggaexb color)
			: base(owner)
		{
			this.style = style;
			entries = new Hashtable();
			// The kind here is fixed at aibjvo(1), not taken from a parameter.
			kdwblf(flags, ggakdd.aibjvo(1), width, color);
		}

		public ggafao()
			: base(null)
		{
			entries = new Hashtable();
		}

		public ggafao(int flags, int kind, float width, ggaexb color)
			: base(null)
		{
			entries = new Hashtable();
			kdwblf(flags, kind, width, color);
		}

		private void AddEntry(int key, int kind, float width, ggaexb color)
		{
			ggafan value = new ggafan(qinxdg, style, key, kind, width, color);
			entries[key] = value;
		}

		protected internal Hashtable kdwble()
		{
			return entries;
		}

		public void kdwblf(int flags, int kind, float width, ggaexb color)
		{
			// A mask matches only when all of its bits are set in flags. Masks map to different
			// keys; for example, mask aibjvo(13) fills key aibjvo(1).
			if ((flags & ggakdd.aibjvo(13)) == ggakdd.aibjvo(13))
			{
				AddEntry(ggakdd.aibjvo(1), kind, width, color);
			}
			if ((flags & ggakdd.aibjvo(1)) == ggakdd.aibjvo(1))
			{
				AddEntry(ggakdd.aibjvo(2), kind, width, color);
			}
			if ((flags & ggakdd.aibjvo(4)) == ggakdd.aibjvo(4))
			{
				AddEntry(ggakdd.aibjvo(13), kind, width, color);
			}
			if ((flags & ggakdd.aibjvo(2)) == ggakdd.aibjvo(2))
			{
				AddEntry(ggakdd.aibjvo(4), kind, width, color);
			}
			if ((flags & ggakdd.aibjvo(44)) == ggakdd.aibjvo(44))
			{
				AddEntry(ggakdd.aibjvo(35), kind, width, color);
				if (style == ggakdd.aibjvo(1))
				{
					AddEntry(ggakdd.aibjvo(36), kind, width, color);
				}
			}
		}

		public void kdwble(int flags)
		{
			// Mirrors the mask-to-key mapping of kdwblf. Removing an absent key does nothing.
			if ((flags & ggakdd.aibjvo(13)) == ggakdd.aibjvo(13))
			{
				entries.Remove(ggakdd.aibjvo(1));
			}
			if ((flags & ggakdd.aibjvo(1)) == ggakdd.aibjvo(1))
			{
				entries.Remove(ggakdd.aibjvo(2));
			}
			if ((flags & ggakdd.aibjvo(4)) == ggakdd.aibjvo(4))
			{
				entries.Remove(ggakdd.aibjvo(13));
			}
			if ((flags & ggakdd.aibjvo(2)) == ggakdd.aibjvo(2))
			{
				entries.Remove(ggakdd.aibjvo(4));
			}
			if ((flags & ggakdd.aibjvo(44)) == ggakdd.aibjvo(44))
			{
				entries.Remove(ggakdd.aibjvo(35));
				if (style == ggakdd.aibjvo(1))
				{
					entries.Remove(ggakdd.aibjvo(36));
				}
			}
		}

		public override void ywacxk(Stream output)
		{
			// Output order follows Hashtable enumeration, not the order in which entries were
			// added.
			foreach (ggafan value in entries.Values)
			{
				value.ywacxk(output);
			}
		}
	}
}
