using System;
using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Walks an <see cref="ArrayList"/> forwards and backwards and can remove
	/// the item that was returned last.
	/// </summary>
	internal sealed class ListIterator
    {
        #region Private Members
        private readonly ArrayList list;
        private int index = 0;
        private int lastIndex = -1;
        #endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ListIterator"/> class.
		/// </summary>
		/// <param name="list">The list.</param>
		public ListIterator(ArrayList list)
        {
            this.list = list;
        }
        #endregion

        #region Public Methods
		/// <summary>
		/// Returns True if there are items left after the cursor.
		/// </summary>
		/// <returns></returns>
		public bool HasNext()
        {
            return this.index != this.list.Count;
        }

		/// <summary>
		/// Returns the next item in the array.
		/// </summary>
		/// <returns></returns>
		public object Next()
        {
            object obj = this.list[this.index];
            this.lastIndex = this.index++;
            return obj;
        }
		/// <summary>
		/// Moves the cursor to the previous value and returns that object.
		/// </summary>
		/// <returns></returns>
		public object Previous()
        {
            int num = this.index - 1;
            object obj = this.list[num];
            this.index = num;
            this.lastIndex = num;
            return obj;
        }
		/// <summary>
		/// Removes the current item.
		/// </summary>
		public void Remove()
        {
            if (this.lastIndex == -1)
            {
                throw new InvalidOperationException();
            }
            this.list.RemoveAt(this.lastIndex);
            if (this.lastIndex < this.index)
            {
                this.index--;
            }
            this.lastIndex = -1;
        }
        #endregion

    }
}
