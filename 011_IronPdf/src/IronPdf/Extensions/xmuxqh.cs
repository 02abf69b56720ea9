/*
 * Holds a hashtable of xmuxqg entries keyed by an int side code. The map is filled either from a
 * sides bitmask that shares one style, width and color, or by cloning another instance's entries
 * under this instance's kind. tqdwnw maps each mask bit it tests to a stored key and adds or
 * replaces entries, and tqdwnx removes the same keys for the same bits. yladgd writes the stored
 * entries to a stream by calling each entry's own yladgd.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Collections;
	using System.IO;
	internal sealed class xmuxqh : xmuxpu
	{
		private readonly System.Collections.Hashtable entries;
		/// <summary>
		/// The public constructors keep this initializer value, and the two owner-taking
		/// constructors overwrite it. tqdwnw and tqdwnx compare kind against this same value to
		/// decide whether the last mask bit also touches a second key.
		/// </summary>
		private readonly int kind = xmuzqi.dmgoao(1);
		protected internal xmuxqh(xmuxsm owner, int kind, xmuxqh source) : base(owner)
		{
			int key;
			xmuxqg value;
			entries = new System.Collections.Hashtable();
			this.kind = kind;
			if (source != null)
			{
				// A null source leaves the map empty. Otherwise each entry is rebuilt with this
				// instance's jnqdvj and kind, so the new map holds new xmuxqg objects rather than
				// the source's own.
				System.Collections.IDictionaryEnumerator enumerator = source.tqdwnv().GetEnumerator();
				System.Collections.DictionaryEntry entry;
				System.IDisposable disposable;
				try
				{
					while (enumerator.MoveNext())
					{
						entry = (System.Collections.DictionaryEntry)enumerator.Current;
						key = (int)entry.Key;
						value = (xmuxqg)entry.Value;
						entries[key] = new xmuxqg(jnqdvj, this.kind, value);
					}
				}
				finally
				{
					disposable = enumerator as System.IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
		}
		protected internal xmuxqh(xmuxsm owner, int kind, int sides, float width, xmuxmu color) : base(owner)
		{
			this.kind = kind;
			entries = new System.Collections.Hashtable();
			// The style is fixed to xmuzqi.dmgoao(1); only sides, width and color come from the
			// caller.
			tqdwnw(sides, xmuzqi.dmgoao(1), width, color);
		}
		public xmuxqh() : base(null)
		{
			entries = new System.Collections.Hashtable();
		}
		public xmuxqh(int sides, int style, float width, xmuxmu color) : base(null)
		{
			entries = new System.Collections.Hashtable();
			tqdwnw(sides, style, width, color);
		}
		private void AddEntry(int side, int style, float width, xmuxmu color)
		{
			xmuxqg entry = new xmuxqg(jnqdvj, kind, side, style, width, color);
			// Indexer assignment replaces any earlier entry for the same side, where Hashtable.Add
			// would throw on a duplicate key.
			entries[side] = entry;
		}
		protected internal System.Collections.Hashtable tqdwnv()
		{
			return entries;
		}
		public void tqdwnw(int sides, int style, float width, xmuxmu color)
		{
			// In each branch the tested mask and the stored key differ; for example, bit
			// dmgoao(14) stores key dmgoao(1). A sides value with several bits set adds one entry
			// per bit, and 0 adds nothing.
			if ((sides & xmuzqi.dmgoao(14)) == xmuzqi.dmgoao(14))
			{
				AddEntry(xmuzqi.dmgoao(1), style, width, color);
			}
			if ((sides & xmuzqi.dmgoao(1)) == xmuzqi.dmgoao(1))
			{
				AddEntry(xmuzqi.dmgoao(3), style, width, color);
			}
			if ((sides & xmuzqi.dmgoao(5)) == xmuzqi.dmgoao(5))
			{
				AddEntry(xmuzqi.dmgoao(14), style, width, color);
			}
			if ((sides & xmuzqi.dmgoao(3)) == xmuzqi.dmgoao(3))
			{
				AddEntry(xmuzqi.dmgoao(5), style, width, color);
			}
			if ((sides & xmuzqi.dmgoao(81)) == xmuzqi.dmgoao(81))
			{
				AddEntry(xmuzqi.dmgoao(35), style, width, color);
				if (kind == xmuzqi.dmgoao(1))
				{
					AddEntry(xmuzqi.dmgoao(36), style, width, color);
				}
			}
		}
		public void tqdwnx(int sides)
		{
			// Uses the same bit-to-key mapping as tqdwnw. Hashtable.Remove does nothing for an
			// absent key, so clearing a side that was never set does not throw.
			if ((sides & xmuzqi.dmgoao(14)) == xmuzqi.dmgoao(14))
			{
				entries.Remove(xmuzqi.dmgoao(1));
			}
			if ((sides & xmuzqi.dmgoao(1)) == xmuzqi.dmgoao(1))
			{
				entries.Remove(xmuzqi.dmgoao(3));
			}
			if ((sides & xmuzqi.dmgoao(5)) == xmuzqi.dmgoao(5))
			{
				entries.Remove(xmuzqi.dmgoao(14));
			}
			if ((sides & xmuzqi.dmgoao(3)) == xmuzqi.dmgoao(3))
			{
				entries.Remove(xmuzqi.dmgoao(5));
			}
			if ((sides & xmuzqi.dmgoao(81)) == xmuzqi.dmgoao(81))
			{
				entries.Remove(xmuzqi.dmgoao(35));
				if (kind == xmuzqi.dmgoao(1))
				{
					entries.Remove(xmuzqi.dmgoao(36));
				}
			}
		}
		public override void yladgd(System.IO.Stream beoc)
		{
			// Hashtable enumeration has no defined order, so entries are not written in key or
			// insertion order.
			System.Collections.IEnumerator enumerator = entries.Values.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					xmuxqg entry = (xmuxqg)enumerator.Current;
					entry.yladgd(beoc);
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
	}
}
