/*
 * Interns strings in a chained hash table so that equal text maps to one stored instance. Add
 * hashes a string and returns the stored copy or inserts it. qssouu hashes a char-array slice with
 * the same steps but only looks it up, returning null when it is absent. Buckets are chosen with
 * hash & mask, and the hash seed comes from Environment.TickCount once per type, so hash values
 * differ between runs.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class StringTable : mumekk
	{
		/// <summary>
		/// Bucket index mask; entries has mask + 1 slots and every bucket index is hash &amp; mask.
		/// </summary>
		private int mask = mumfwq.eyypbk(89);

		/// <summary>
		/// Per-process seed mixed into every hash, so stored HashCode values only mean something
		/// within one run.
		/// </summary>
		private static readonly int hashSeed;

		private int count;

		private Entry[] entries;

		static StringTable()
		{
			hashSeed = Environment.TickCount;
		}

		public StringTable()
		{
			entries = new Entry[mask + mumfwq.eyypbk(1)];
		}

		public override string qssouu(char[] key, int start, int length)
		{
			// An empty slice always maps to string.Empty, which matches Add, since Add never
			// stores empty strings.
			if (length == 0)
			{
				return string.Empty;
			}
			// This hash must stay identical step for step to the one in Add, or lookups of added
			// strings would miss.
			int num = length + hashSeed;
			num += (num << mumfwq.eyypbk(35)) ^ key[start];
			int end = start + length;
			for (int i = start + mumfwq.eyypbk(1); i < end; i += mumfwq.eyypbk(1))
			{
				num += (num << mumfwq.eyypbk(35)) ^ key[i];
			}
			// The final shift-and-subtract mixing folds high bits down into the low bits that the
			// mask keeps.
			num -= num >> mumfwq.eyypbk(76);
			num -= num >> mumfwq.eyypbk(29);
			num -= num >> mumfwq.eyypbk(4);
			int num2 = num & mask;
			for (Entry entry = entries[num2]; entry != null; entry = entry.Next)
			{
				// Checking the full stored hash first avoids a character compare for most other
				// entries in the same bucket.
				if (entry.HashCode != num)
				{
					continue;
				}
				if (TextEquals(entry.Value, key, start, length))
				{
					return entry.Value;
				}
			}
			// Lookup only: a miss returns null and adds nothing to the table.
			return null;
		}

		public string Add(string key)
		{
			if (key == null)
			{
				throw new ArgumentNullException(mumfwt.eyypbu("", 60444));
			}
			int length = key.Length;
			if (length == 0)
			{
				return string.Empty;
			}
			int num = length + hashSeed;
			for (int i = mumfwq.eyypbk(0); i < key.Length; i += mumfwq.eyypbk(1))
			{
				num += (num << mumfwq.eyypbk(35)) ^ key[i];
			}
			num -= num >> mumfwq.eyypbk(76);
			num -= num >> mumfwq.eyypbk(29);
			num -= num >> mumfwq.eyypbk(4);
			// An ordinal match returns the instance already stored, so repeated Add calls with
			// equal text give back the same reference.
			for (Entry entry = entries[num & mask]; entry != null; entry = entry.Next)
			{
				if (entry.HashCode == num && entry.Value.Equals(key, StringComparison.Ordinal))
				{
					return entry.Value;
				}
			}
			return AddEntry(key, num);
		}

		private string AddEntry(string value, int hashCode)
		{
			int num = hashCode & mask;
			// New entries are pushed onto the head of their bucket chain.
			Entry entry = new Entry(value, hashCode, entries[num]);
			entries[num] = entry;
			// count is compared before it is incremented, so qssous runs once the table holds mask
			// + 1 entries.
			int num2 = count;
			count = num2 + mumfwq.eyypbk(1);
			if (num2 == mask)
			{
				qssous();
			}
			return entry.Value;
		}

		private static bool TextEquals(string value, char[] key, int start, int length)
		{
			// Compares the stored string char by char against the slice; a length mismatch returns
			// before key is read.
			int valueLength = value.Length;
			if (valueLength != length)
			{
				return mumfwq.eyypbk(0) != 0;
			}
			for (int i = mumfwq.eyypbk(0); i < value.Length; i += mumfwq.eyypbk(1))
			{
				char c = value[i];
				char c2 = key[start + i];
				if (c != c2)
				{
					return mumfwq.eyypbk(0) != 0;
				}
			}
			return mumfwq.eyypbk(1) != 0;
		}

		/// <summary>
		/// Chain node holding the stored string, its seeded hash and the next entry in the same
		/// bucket.
		/// </summary>
		private class Entry
		{
			internal readonly string Value;

			internal readonly int HashCode;

			internal Entry Next;

			internal Entry(string value, int hashCode, Entry next)
			{
				Value = value;
				HashCode = hashCode;
				Next = next;
			}
		}
	}
}
