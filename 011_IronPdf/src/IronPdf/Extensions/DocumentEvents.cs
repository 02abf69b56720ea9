/*
 * Exposes four events, two pairs sharing a delegate type, with one raise method for each that
 * passes the sender and argument object on to subscribers only when at least one handler is
 * attached.
 */
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
    internal sealed class DocumentEvents
    {
        public event xmuyxr Started;
        public event xmuyxs Changing;
        public event xmuyxs Changed;
        public event xmuyxr Finished;
        public void OnStarted(object sender, xmuyxv e)
        {
            if (Started != null) Started(sender, e);
        }

        /// <summary>
        /// Changing and Changed share handler and argument types, so the same argument object can
        /// be raised through both.
        /// </summary>
        public void OnChanging(object sender, xmuyxx e)
        {
            if (Changing != null) Changing(sender, e);
        }

        public void OnChanged(object sender, xmuyxx e)
        {
            if (Changed != null) Changed(sender, e);
        }

        public void OnFinished(object sender, xmuyxv e)
        {
            if (Finished != null) Finished(sender, e);
        }
    }
}
