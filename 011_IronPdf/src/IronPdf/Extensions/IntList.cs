/*
 * Growable list of ints that appends by doubling its backing array when full, starting at 16
 * slots, with indexed reads and a copy trimmed to Count from ToArray.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class IntList
	{
		private int[] items;

		private int count;

		public int Count
		{
			get
			{
				return count;
			}
		}

		[System.Runtime.CompilerServices.IndexerName("Item")]
		public int this[int index]
		{
			get
			{
				return items[index];
			}
		}

		public IntList()
		{
			items = new int[16];
		}

		public int Add(int value)
		{
			if (count == items.Length)
			{
				int[] array = new int[count * 2];
				Array.Copy(items, 0, array, 0, count);
				items = array;
			}
			items[count] = value;
			// Returns the index just filled; the first Add returns 0.
			return count++;
		}

		public int[] ToArray()
		{
			int[] array = new int[count];
			Array.Copy(items, 0, array, 0, count);
			return array;
		}
	}
}
