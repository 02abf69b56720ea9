/*
 * Abstract base for runnable tasks with two public delegate hooks: an item-array filter and a
 * completion callback.
 */
namespace IronPdf.Extensions
{
	internal abstract class CallbackTask
	{
		public delegate void CompletedHandler();

		public delegate bool ItemsFilter(jycwqf[] items);

		public ItemsFilter Filter;

		public CompletedHandler Completed;

		protected CallbackTask()
		{
		}

		/// <summary>
		/// Subclasses supply the work.
		/// </summary>
		public abstract void Run();
	}
}
