using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// The WorkingSet class.
	/// </summary>
	internal class WorkingSet
	{
		/// <summary>
		/// The collection being worked on.
		/// </summary>
		private readonly ArrayList items;

		/// <summary>
		/// The current position on our pile.
		/// </summary>
		private int position;

		/// <summary>
		/// The index of the last item handed out.
		/// </summary>
		private int lastIndex = -1;

		/// <summary>
		/// Initializes a new instance of the <see cref="WorkingSet"/> class.
		/// </summary>
		/// <param name="bitingCollection">The collection to work on.</param>
		public WorkingSet(ArrayList bitingCollection)
		{
			items = bitingCollection;
		}

		/// <summary>
		/// Tests whether there are any more items available in the work list.
		/// </summary>
		/// <returns>
		/// Boolean
		/// </returns>
		public bool HasMore()
		{
			return position != items.Count;
		}

		/// <summary>
		/// Returns the next item and advances the position.
		/// </summary>
		/// <returns>The <see cref="object"/>.</returns>
		public object Next()
		{
			object item = items[position];

			this.lastIndex = position++;

			return item;
		}

		/// <summary>
		/// Steps back one position and returns that item.
		/// </summary>
		/// <returns>The <see cref="object"/>.</returns>
		public object Previous()
		{
			// decrement the counter variable
			int idx = position - 1;

			// store the item temporarily	
			object result = items[idx];

			// re-position the "pile"
			this.position = this.lastIndex = idx;
			return result;
		}

		/// <summary>
		/// Removes the last item handed out.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">No item to remove.</exception>
		public void Remove()
		{
			if (lastIndex == -1)
			{
				throw new System.InvalidOperationException();
			}

			ArrayList list = items;
			int index = lastIndex;
			list.RemoveAt(index);

			if (lastIndex < position)
			{
				this.position--;
			}

			lastIndex = -1;
		}
	}
}
