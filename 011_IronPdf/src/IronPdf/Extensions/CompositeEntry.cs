/*
 * Groups an array of Entry objects into one entry derived from EntryBase.
 */
namespace IronPdf.Extensions
{
	internal sealed class CompositeEntry : EntryBase
	{
		protected Entry[] entries;

		public Entry[] Entries
		{
			get
			{
				return entries;
			}
			set
			{
				// Stores the caller's array reference itself, so later changes to that array show
				// here.
				entries = value;
			}
		}
	}
}
