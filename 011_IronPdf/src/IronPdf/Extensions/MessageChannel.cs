/*
 * Abstract channel that is started by Start and exposes callback fields for received message
 * batches and closing.
 */
namespace IronPdf.Extensions
{
    internal abstract class MessageChannel
    {
        /// <summary>
        /// This is a public field rather than an event, so assigning it replaces any earlier
        /// handler.
        /// </summary>
        public MessagesReceivedHandler MessagesReceived;

        public ClosedHandler Closed;

        public abstract void Start();

        public delegate bool MessagesReceivedHandler(ChannelMessage[] messages);

        public delegate void ClosedHandler();
    }
}
