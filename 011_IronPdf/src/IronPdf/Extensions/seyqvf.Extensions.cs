/*
 * Declares an abstract job whose subclasses implement Execute, with public delegate fields for
 * item-array and completion callbacks.
 */
namespace IronPdf.Extensions
{
    internal abstract class BackgroundJob
    {
        public delegate bool ItemsHandler(seyqtq[] items);

        public delegate void CompletedHandler();

        public ItemsHandler OnItems;
        public CompletedHandler OnCompleted;

        public abstract void Execute();
    }
}
