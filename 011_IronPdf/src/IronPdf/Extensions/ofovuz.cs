/*
 * Compares array positions by keys for a multi-key sort. mimtfn computes each element's key once
 * into a cached array and passes the same elements down the next chain. mimtfo then compares two
 * indexes by those keys and hands ties to the next comparer. mimtfn must run before mimtfo,
 * because mimtfo reads the cached keys.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ofovuz<TElement, TKey> : ofovuy<TElement>
	{
		internal ofovuz(Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending, ofovuy<TElement> next)
		{
			this.keySelector = keySelector;
			this.comparer = comparer;
			this.descending = descending;
			this.next = next;
		}

		internal override void mimtfn(TElement[] elements, int count)
		{
			this.keys = new TKey[count];
			for (int i = 0; i < count; i++)
			{
				this.keys[i] = this.keySelector(elements[i]);
			}
			if (this.next != null)
			{
				this.next.mimtfn(elements, count);
			}
		}

		internal override int mimtfo(int index1, int index2)
		{
			int num = this.comparer.Compare(this.keys[index1], this.keys[index2]);
			if (num != 0)
			{
				// For example, descending with num = 3 returns -1, so the larger key comes first;
				// ascending with num = 3 returns 1.
				if (this.descending == (num > 0))
				{
					return -1;
				}
				return 1;
			}
			else
			{
				if (this.next != null)
				{
					return this.next.mimtfo(index1, index2);
				}
				// When no comparer breaks the tie, the original positions decide, so equal
				// elements keep their input order.
				return index1 - index2;
			}
		}

		private Func<TElement, TKey> keySelector;

		private IComparer<TKey> comparer;

		private bool descending;

		private ofovuy<TElement> next;

		private TKey[] keys;
	}
}
