/*
 * Holds four events, a start and a completion pair for each of two delegate types, and raises each
 * one through a matching method that does nothing when no handler is subscribed.
 */
namespace IronPdf.Extensions
{
    internal sealed class StreamEventHub
    {
        public event mumfdz PairStarted;

        public event mumfea QuartetStarted;

        public event mumfea QuartetCompleted;

        public event mumfdz PairCompleted;

        /// <summary>
        /// Runs the PairStarted handlers synchronously with the given sender and arguments; an
        /// exception from a handler reaches the caller.
        /// </summary>
        public void RaisePairStarted(object sender, mumfed e)
        {
            if (PairStarted != null)
            {
                PairStarted(sender, e);
            }
        }

        public void RaiseQuartetStarted(object sender, mumfef e)
        {
            if (QuartetStarted != null)
            {
                QuartetStarted(sender, e);
            }
        }

        public void RaiseQuartetCompleted(object sender, mumfef e)
        {
            if (QuartetCompleted != null)
            {
                QuartetCompleted(sender, e);
            }
        }

        public void RaisePairCompleted(object sender, mumfed e)
        {
            if (PairCompleted != null)
            {
                PairCompleted(sender, e);
            }
        }
    }
}
