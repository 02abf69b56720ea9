/*
 * Holds vswoqd entries in a hashtable keyed by int, adds or removes them according to bits in a
 * flags value, and writes them to a stream. The constructors either copy another instance's
 * entries or fill the table from flags through qrjget. qrjget and qrjgeu use the same flag-to-key
 * tests, so removing with the same flags drops the keys that adding created. yakeie writes each
 * stored entry.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswoqe : vswopr
	{
		private readonly System.Collections.Hashtable entries;

		private readonly int entryType = vswqqf.ymnhmm(1);

		protected internal vswoqe(vswosj owner, int kind, vswoqe source) : base(owner)
		{
			this.entries = new System.Collections.Hashtable();
			this.entryType = kind;
			if (source != null)
			{
				foreach (object obj in source.qrjges())
				{
					System.Collections.DictionaryEntry dictionaryEntry = (System.Collections.DictionaryEntry)obj;
					// Each copied entry is rebuilt with this instance's tospbw and entryType, so
					// the copy does not hold the source's vswoqd objects.
					this.entries[(int)dictionaryEntry.Key] = new vswoqd(this.tospbw, this.entryType, (vswoqd)dictionaryEntry.Value);
				}
			}
		}

		protected internal vswoqe(vswosj owner, int kind, int flags, float size, vswomr style) : base(owner)
		{
			this.entryType = kind;
			this.entries = new System.Collections.Hashtable();
			// The mode passed on is fixed at ymnhmm(1), not taken from the caller.
			this.qrjget(flags, vswqqf.ymnhmm(1), size, style);
		}

		/// <summary>
		/// entryType keeps its field initializer value, ymnhmm(1).
		/// </summary>
		public vswoqe() : base(null)
		{
			this.entries = new System.Collections.Hashtable();
		}

		public vswoqe(int flags, int mode, float size, vswomr style) : base(null)
		{
			this.entries = new System.Collections.Hashtable();
			this.qrjget(flags, mode, size, style);
		}

		private void AddEntry(int key, int mode, float size, vswomr style)
		{
			vswoqd entry = new vswoqd(this.tospbw, this.entryType, key, mode, size, style);
			// The indexer replaces any entry already stored under the same key, so adding the same
			// flags twice overwrites rather than duplicates.
			this.entries[key] = entry;
		}

		protected internal global::System.Collections.Hashtable qrjges()
		{
			return this.entries;
		}

		public void qrjget(int flags, int mode, float size, vswomr style)
		{
			// Each test needs all bits of the mask set, not just some of them.
			if ((flags & vswqqf.ymnhmm(2)) == vswqqf.ymnhmm(2))
			{
				this.AddEntry(vswqqf.ymnhmm(1), mode, size, style);
			}
			if ((flags & vswqqf.ymnhmm(1)) == vswqqf.ymnhmm(1))
			{
				this.AddEntry(vswqqf.ymnhmm(6), mode, size, style);
			}
			if ((flags & vswqqf.ymnhmm(8)) == vswqqf.ymnhmm(8))
			{
				this.AddEntry(vswqqf.ymnhmm(2), mode, size, style);
			}
			if ((flags & vswqqf.ymnhmm(6)) == vswqqf.ymnhmm(6))
			{
				this.AddEntry(vswqqf.ymnhmm(8), mode, size, style);
			}
			if ((flags & vswqqf.ymnhmm(44)) == vswqqf.ymnhmm(44))
			{
				this.AddEntry(vswqqf.ymnhmm(37), mode, size, style);
				// This extra key is added, and removed in qrjgeu, only when entryType equals
				// ymnhmm(1).
				if (this.entryType == vswqqf.ymnhmm(1))
				{
					this.AddEntry(vswqqf.ymnhmm(38), mode, size, style);
				}
			}
		}

		public void qrjgeu(int flags)
		{
			if ((flags & vswqqf.ymnhmm(2)) == vswqqf.ymnhmm(2))
			{
				this.entries.Remove(vswqqf.ymnhmm(1));
			}
			if ((flags & vswqqf.ymnhmm(1)) == vswqqf.ymnhmm(1))
			{
				this.entries.Remove(vswqqf.ymnhmm(6));
			}
			if ((flags & vswqqf.ymnhmm(8)) == vswqqf.ymnhmm(8))
			{
				this.entries.Remove(vswqqf.ymnhmm(2));
			}
			if ((flags & vswqqf.ymnhmm(6)) == vswqqf.ymnhmm(6))
			{
				this.entries.Remove(vswqqf.ymnhmm(8));
			}
			if ((flags & vswqqf.ymnhmm(44)) == vswqqf.ymnhmm(44))
			{
				this.entries.Remove(vswqqf.ymnhmm(37));
				if (this.entryType == vswqqf.ymnhmm(1))
				{
					this.entries.Remove(vswqqf.ymnhmm(38));
				}
			}
		}

		public override void yakeie(global::System.IO.Stream bfho)
		{
			// Hashtable enumeration order is not defined, so the order in which entries are
			// written is not fixed.
			foreach (object obj in this.entries.Values)
			{
				vswoqd vswoqd = (vswoqd)obj;
				vswoqd.yakeie(bfho);
			}
		}
	}
}
