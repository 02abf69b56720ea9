/*
 * Growable int buffer: Add appends a value and returns its position, the indexer reads a value
 * back, and ToArray copies out exactly Count values.
 */
using System;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
	internal sealed class IntList
	{
		private int[] items;
		private int count;
		[IndexerName("Item")]
		public int this[int index]
		{
			get
			{
				return this.items[index];
			}
		}
		public int Count
		{
			get
			{
				return this.count;
			}
		}
		public IntList()
		{
			this.items = new int[16];
		}
		public int Add(int value)
		{
			// When the buffer is full, capacity doubles, for example from 16 to 32, keeping the
			// stored values.
			if (this.count == this.items.Length)
			{
				int[] array = new int[this.count * 2];
				Array.Copy(this.items, 0, array, 0, this.count);
				this.items = array;
			}
			this.items[this.count] = value;
			// Returns the count before the increment, so the first Add returns 0.
			return this.count++;
		}
		public int[] ToArray()
		{
			int[] array = new int[this.count];
			Array.Copy(this.items, 0, array, 0, this.count);
			return array;
		}
	}
}
