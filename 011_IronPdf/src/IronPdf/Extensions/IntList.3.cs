/*
 * Append-only list of ints backed by an array that starts with 16 slots and doubles whenever it
 * fills.
 */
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
				System.Array.Copy(items, 0, array, 0, count);
				items = array;
			}
			items[count] = value;
			// Returns the slot the value was stored in, then advances count, so the first Add
			// returns 0.
			return count++;
		}

		public int[] ToArray()
		{
			int[] array = new int[count];
			System.Array.Copy(items, 0, array, 0, count);
			return array;
		}
	}
}
