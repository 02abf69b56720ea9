/*
 * Abstract unit of work: subclasses implement Run, and callers can attach results and completion
 * callbacks.
 */
namespace IronPdf.Extensions
{
	internal abstract class WorkItem
	{
		public abstract void Run();

		public WorkItem.ResultsHandler ResultsCallback;

		public WorkItem.CompletedHandler CompletedCallback;

		public delegate bool ResultsHandler(dtthhc[] results);

		public delegate void CompletedHandler();
	}
}
