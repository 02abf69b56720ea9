/*
 * Defines a forward-only cursor over jydekz items that subclasses drive through Advance, Current
 * and Index. Count and enumeration work on clones, so neither moves the original cursor. The
 * enumerator takes a snapshot when it is created and clones it again on each restart.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal abstract class ItemCursor : IEnumerable
	{
		/// <summary>
		/// -1 marks "not yet counted"; the first Count read caches the Index of a clone run to its
		/// end.
		/// </summary>
		internal int cachedCount = -1;

		public abstract ItemCursor Clone();

		public abstract bool Advance();

		public abstract jydekz Current { get; }

		public abstract int Index { get; }

		public virtual int Count
		{
			get
			{
				if (cachedCount == -1)
				{
					ItemCursor cursor = Clone();
					while (cursor.Advance())
					{
					}
					cachedCount = cursor.Index;
				}
				return cachedCount;
			}
		}

		public virtual IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private object DebuggerValue => (Current != null) ? new jydekz.ukvhnm(Current) : null;

		private class Enumerator : IEnumerator
		{
			private ItemCursor source;

			private ItemCursor cursor;

			private bool started;

			public virtual object Current
			{
				get
				{
					if (!started)
					{
						// Reading Current before the first MoveNext, or after MoveNext has run
						// past the end and set cursor to null, throws.
						throw new InvalidOperationException(jydejp.rkxgvy);
					}
					if (cursor == null)
					{
						throw new InvalidOperationException(jydejp.cyqiuz(jydejp.rkxgvx, string.Empty));
					}
					return cursor.Current.sqgkie();
				}
			}

			public Enumerator(ItemCursor owner)
			{
				// Clones at construction so later moves of the owner do not change what is
				// enumerated.
				source = owner.Clone();
			}

			public virtual bool MoveNext()
			{
				if (!started)
				{
					// Clones the snapshot on each start, so after Reset enumeration begins again
					// from the same position.
					cursor = source.Clone();
					// The boolean results here come from ConstantTable entries 1 and 0 compared
					// with zero.
					started = ConstantTable.GetInt32(1) != 0;
				}
				if (cursor != null && cursor.Advance())
				{
					return ConstantTable.GetInt32(1) != 0;
				}
				cursor = null;
				return ConstantTable.GetInt32(0) != 0;
			}

			public virtual void Reset()
			{
				started = ConstantTable.GetInt32(0) != 0;
			}
		}

		private struct DebugView
		{
			private ItemCursor owner;

			public DebugView(ItemCursor cursor)
			{
				owner = cursor;
			}

			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append(StringTable.Get(530833));
				stringBuilder.Append(owner.Index);
				stringBuilder.Append(StringTable.Get(530919));
				// A null Current is shown as a StringTable entry; otherwise the item's text is
				// wrapped in two characters taken from ConstantTable.
				if (owner.Current == null)
				{
					stringBuilder.Append(StringTable.Get(530940));
				}
				else
				{
					stringBuilder.Append((char)ConstantTable.GetInt32(67));
					stringBuilder.Append(new jydekz.ukvhnm(owner.Current).ToString());
					stringBuilder.Append((char)ConstantTable.GetInt32(69));
				}
				return stringBuilder.ToString();
			}
		}
	}
}
