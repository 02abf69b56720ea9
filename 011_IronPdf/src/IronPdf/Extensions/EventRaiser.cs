/*
 * Raises four events through overloaded methods whose argument type picks the event: kbljhn for
 * Started and Finished, kbljhp for StepStarted and StepFinished. Each raise does nothing when no
 * handler is attached.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a set of events and raises them.
    /// </summary>
    internal class EventRaiser
    {
        public event kbljhj Started;
        public event kbljhk StepStarted;
        public event kbljhk StepFinished;
        public event kbljhj Finished;

        public void RaiseStart(object sender, kbljhn e)
        {
            if (this.Started != null)
                this.Started(sender, e);
        }
        /// <summary>
        /// Despite its name, this overload raises StepStarted, not Started.
        /// </summary>
        public void RaiseStart(object sender, kbljhp e)
        {
            if (this.StepStarted != null)
                this.StepStarted(sender, e);
        }
        public void RaiseFinish(object sender, kbljhp e)
        {
            if (this.StepFinished != null)
                this.StepFinished(sender, e);
        }

        public void RaiseFinish(object sender, kbljhn e)
        {
            if (this.Finished != null)
                this.Finished(sender, e);
        }
    }
}
