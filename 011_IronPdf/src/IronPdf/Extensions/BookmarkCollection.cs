/*
 * Adds search and enumeration helpers to a bookmark list. Name searches lowercase each bookmark's
 * Name and test whether it contains the given text. The recursive helpers descend through each
 * bookmark's Children, while the iterator methods yield lazily, so their work runs only as the
 * caller iterates.
 */
using IronPdf;
using IronPdf.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal partial class BookmarkCollection : IList<Bookmark>, ICollection<Bookmark>, IEnumerable<Bookmark>, IEnumerable
	{
		[IndexerName("xbinhh")]
		public int this[Bookmark node]
		{
			get
			{
				// Reverse lookup: FindIndex returns -1 when the bookmark is not in this
				// collection, which raises ArgumentOutOfRangeException with the bookmark's label
				// in the message.
				int num = FindIndex(node);
				if (num == -1)
				{
					throw new ArgumentOutOfRangeException(EncodedStrings.Get(207404), EncodedStrings.Get(207403) + node.GetInfo(EncodedNumbers.Get(0) != 0).Label + EncodedStrings.Get(207392));
				}
				return num;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return EncodedNumbers.Get(0) != 0;
			}
		}

		private readonly Bookmark parent;

		public static Bookmark FindByName(BookmarkCollection collection, string text)
		{
			IEnumerator<Bookmark> enumerator = collection.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Bookmark current = enumerator.Current;
					// A bookmark is tested before its subtree, so a matching parent wins over
					// matching descendants; null comes back only after every level is searched.
					if (current.Name.ToLower().Contains(text))
					{
						return current;
					}
					if (current.HasChildren)
					{
						Bookmark found = FindByName(current.Children, text);
						if (found != null)
						{
							return found;
						}
					}
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			return null;
		}

		public Bookmark FindByName(string text)
		{
			return FindByName(this, text);
		}

		public bool RemoveAtIndex(int index)
		{
			RemoveAt(index);
			// The result does not depend on what RemoveAt did; it is computed only after that call
			// returns.
			return EncodedNumbers.Get(1) != 0;
		}

		public IEnumerable<Bookmark> Enumerate()
		{
			foreach (Bookmark item in this)
			{
				yield return item;
			}
		}

		public IEnumerable<Bookmark> FilterByName(string text)
		{
			foreach (Bookmark item in this)
			{
				if (item.Name.ToLower().Contains(text))
				{
					yield return item;
				}
			}
		}

		/// <summary>
		/// Yields, depth-first and parent before child, every bookmark at any depth that has
		/// children; leaf bookmarks are never yielded.
		/// </summary>
		public IEnumerable<Bookmark> Flatten()
		{
			foreach (Bookmark item in this)
			{
				if (item.HasChildren)
				{
					yield return item;
				}
				foreach (Bookmark item2 in item.Children.Flatten())
				{
					yield return item2;
				}
			}
		}

		public IEnumerable<Bookmark> Flatten(string text)
		{
			// With text, matches come from all nesting levels; with null or empty text, only
			// top-level bookmarks that have children are returned, as in WithChildren.
			if (!string.IsNullOrEmpty(text))
			{
				foreach (Bookmark item in Flatten())
				{
					if (item.Name.ToLower().Contains(text))
					{
						yield return item;
					}
				}
			}
			else
			{
				IEnumerator<Bookmark> enumerator = GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Bookmark current = enumerator.Current;
						if (current.HasChildren)
						{
							yield return current;
						}
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
			}
		}

		public IEnumerable<Bookmark> WithChildren()
		{
			IEnumerator<Bookmark> enumerator = GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Bookmark current = enumerator.Current;
					if (current.HasChildren)
					{
						yield return current;
					}
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
	}
}
