/*
 * Abstract base pairing a Run method with two public callback fields, one taking an item array and
 * returning bool, one taking nothing.
 */
namespace IronPdf.Extensions
{
    internal abstract class CallbackHost
    {
        public abstract void Run();

        protected CallbackHost()
        {
        }

        /// <summary>
        /// Both callback fields start null, so calling one directly before assignment throws
        /// NullReferenceException.
        /// </summary>
        public CallbackHost.ItemsHandler ItemsCallback;

        public CallbackHost.CompletedHandler CompletedCallback;

        public delegate bool ItemsHandler(lvmqhv[] items);

        public delegate void CompletedHandler();
    }
}
