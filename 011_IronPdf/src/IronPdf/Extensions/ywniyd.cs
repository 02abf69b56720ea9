/*
 * Abstract base whose instances carry an owner reference that code outside this assembly can only
 * read.
 */
namespace IronPdf.Extensions
{
	internal abstract class 
		OwnedItem
	{
		private ywniyb owner;

		/// <summary>
		/// Being internal, this constructor lets only types in this assembly derive from the class.
		/// </summary>
		internal OwnedItem()
		{
		}

		public ywniyb Owner
		{
			get
			{
				return owner;
			}
			internal set
			{
				owner = value;
			}
		}
	}
}
