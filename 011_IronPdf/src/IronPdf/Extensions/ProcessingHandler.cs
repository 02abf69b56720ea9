/*
 * Declares an abstract handler that subclasses complete by implementing Run, with public delegate
 * fields for an item filter and a completion callback.
 */
namespace IronPdf.Extensions
{
	internal abstract class ProcessingHandler
	{
		public ItemsFilter Filter;

		public CompletedCallback Completed;

		public abstract void Run();

		protected ProcessingHandler()
		{
		}

		public delegate bool ItemsFilter(ProcessingItem[] items);

		public delegate void CompletedCallback();
	}
}
