/*
 * Abstract base for tasks whose Run implementations report item batches and completion through
 * assignable callbacks.
 */
namespace IronPdf.Extensions;

internal abstract class ExtensionTask
{
	public delegate bool ItemsHandler(fvdvhw[] items);

	public delegate void CompletedHandler();

	/// <summary>
	/// Plain public fields, so any caller can assign or overwrite these callbacks.
	/// </summary>
	public ExtensionTask.ItemsHandler OnItems;

	public ExtensionTask.CompletedHandler OnCompleted;

	public abstract void Run();

	protected ExtensionTask()
	{
	}
}
