/*
 * Abstract work unit: subclasses implement Execute, and callers may assign item and completion
 * callback delegates.
 */
namespace IronPdf.Extensions
{
	internal abstract class WorkUnitBase
	{
		public delegate void CompletedCallback();
		public delegate bool ItemsCallback(wwbhhs[] items);

		public abstract void Execute();

		/// <summary>
		/// These public fields stay null until a caller assigns a handler.
		/// </summary>
		public ItemsCallback ItemsReceived;
		public CompletedCallback Completed;

		protected WorkUnitBase()
		{
		}
	}
}
