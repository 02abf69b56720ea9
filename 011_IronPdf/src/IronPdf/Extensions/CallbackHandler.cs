namespace IronPdf.Extensions
{
#pragma warning disable 1591
    abstract class CallbackHandler
    {
        /// <summary>
        /// Starts as null until a caller assigns it, so invoking it unassigned throws
        /// NullReferenceException.
        /// </summary>
        public CallbackHandler.CheckCallback Check;
        public CallbackHandler.NotifyCallback Notify;
        /// <summary>
        /// Subclasses supply the work; the base class itself never invokes Check or Notify.
        /// </summary>
        abstract public void Run();

        //Delegates
        public delegate void NotifyCallback();
        public delegate bool CheckCallback(kblfni[] yo);

    }
}
    #pragma warning restore 1591
