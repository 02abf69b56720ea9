/*
 * Defines an abstract runnable operation with public callback fields for jbywjs item arrays and
 * for completion.
 */
namespace IronPdf.Extensions
{    
    internal abstract class CallbackOperationBase
    {
        public delegate void CompletedHandler();
        public delegate bool ItemsHandler(jbywjs[] items);

        public ItemsHandler itemsHandler;
        public CompletedHandler completedHandler;

        public abstract void Run();
    }
}
