/*
 * Abstract operation run through Execute, carrying assignable callback fields for item batches and
 * for completion.
 */
namespace IronPdf.Extensions
{
	internal abstract class PendingOperation
	{
		public delegate void CompletedCallback();

		public delegate bool ItemsCallback(ctcntp[] items);

		public PendingOperation.ItemsCallback OnItems;

		public PendingOperation.CompletedCallback OnCompleted;

		public abstract void Execute();

		protected PendingOperation()
		{
		}
	}
}
