/*
 * Carries an item's name, category, description and an arbitrary data object along with the Cancel
 * flag inherited from CancelEventArgs. All four values are fixed in the constructor and exposed
 * read-only, while Cancel stays writable.
 */
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal sealed class ItemCancelEventArgs : CancelEventArgs
	{
		private string category;

		private string itemName;

		private string description;

		private object data;

		public object Data
		{
			get
			{
				return data;
			}
		}

		public string Category
		{
			get
			{
				return category;
			}
		}

		public string ItemName
		{
			get
			{
				return itemName;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
		}

		/// <summary>
		/// The cancel argument seeds the inherited Cancel property through the base constructor.
		/// </summary>
		public ItemCancelEventArgs(string itemName, string category, string description, object data, bool cancel)
			: base(cancel)
		{
			this.itemName = itemName;
			this.category = category;
			this.description = description;
			this.data = data;
		}
	}
}
