/*
 * A growable list of ints backed by an array that starts with 16 slots and doubles its size when
 * full. Add returns each value's index, and ToArray copies out only the filled part.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class IntList
	{
		public IntList()
		{
			this.items = new int[16];
		}

		public int Add(int value)
		{
			if (this.count == this.items.Length)
			{
				int[] destinationArray = new int[this.count * 2];
				Array.Copy(this.items, 0, destinationArray, 0, this.count);
				this.items = destinationArray;
			}
			this.items[this.count] = value;
			// Returns the index before incrementing, so the first value added gets 0.
			return this.count++;
		}

		public int[] ToArray()
		{
			int[] array = new int[this.count];
			Array.Copy(this.items, 0, array, 0, this.count);
			return array;
		}

		public int Count
		{
			get
			{
				return this.count;
			}
		}

		[IndexerName("Item")]
		public int this[int index]
		{
			get
			{
				return this.items[index];
			}
		}

		private int[] items;

		private int count;
	}
}
