/*
 * Abstract base that pairs a Run method with caller-assigned callbacks for item arrays and
 * completion.
 */
namespace IronPdf.Extensions
{
	internal abstract class CallbackTaskBase
	{
		public CallbackTaskBase.ItemsHandler ItemsCallback;
		public CallbackTaskBase.CompletedHandler CompletedCallback;
		public abstract void Run();
		public delegate void CompletedHandler();
		public delegate bool ItemsHandler(dquqfq[] items);
	}
}
