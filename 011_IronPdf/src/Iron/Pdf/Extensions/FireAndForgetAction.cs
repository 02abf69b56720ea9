using System;
using System.Threading.Tasks;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal class FireAndForgetAction : fsoxlo
    {
        private readonly Action action;
        private readonly TaskCompletionSource<object> tcs;

        /// <summary>
        ///     Represents a fire-and-forget action.
        /// </summary>
        /// <param name="action">The action to be executed.</param>
        /// <param name="source">The source to use in the exception stack trace.</param>
        public FireAndForgetAction(Action action, string source)
        {
            this.action = action;
            jggayl = fsoxlp.awkxtu();
            jggaym = source;
            tcs = new TaskCompletionSource<object>((TaskCreationOptions)fsoxnm.jgnkqr(142));
        }

        /// <summary>
        ///     A task that represents the fire-and-forget action to execute.
        /// </summary>
        public Task Completion => tcs.Task;

        /// <summary>
        /// Runs the action on the calling thread. Failure sets the faulted state and completes
        /// Completion with the exception instead of rethrowing, so the returned task always
        /// succeeds.
        /// </summary>
        internal override Task ptdoko()
        {
            try
            {
                jggayn = (fsoxls)fsoxnm.jgnkqr(5);
                fsoxlq.gobafu(this, fsoxnl.jgnkqo(184626));
                action();
                // TrySetResult is used because a timeout may already have completed the source;
                // whichever comes first wins and the later call is ignored.
                tcs.TrySetResult(null);
                jggayn = (fsoxls)fsoxnm.jgnkqr(4);
            }
            catch (Exception ex)
            {
                jggayn = (fsoxls)fsoxnm.jgnkqr(21);
                tcs.TrySetException(ex);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Called on timeout: faults Completion with a TimeoutException naming the source and the
        /// value taken at construction. If the action already finished, the Try call leaves the
        /// earlier result in place.
        /// </summary>
        internal override void ptdokp()
        {
            jggayn = (fsoxls)fsoxnm.jgnkqr(21);
            tcs.TrySetException(new TimeoutException(
                string.Format(fsoxnl.jgnkqo(184605), jggaym, jggayl)
                + fsoxnl.jgnkqo(184789)
            ));
        }
    }
}
