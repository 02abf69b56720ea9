/*
 * Abstract work unit: subclasses implement Execute, and optional delegate fields hold completion
 * and validation callbacks.
 */
namespace IronPdf.Extensions
{
  internal abstract class WorkItem
  {
    /// <summary>
    /// Null until a caller assigns a handler.
    /// </summary>
    public WorkItem.CompletedHandler Completed;
    public WorkItem.ValidateHandler Validate;

    protected WorkItem()
    {
    }

    public abstract void Execute();

    public delegate void CompletedHandler();

    public delegate bool ValidateHandler(vswlny[] items);
  }
}
