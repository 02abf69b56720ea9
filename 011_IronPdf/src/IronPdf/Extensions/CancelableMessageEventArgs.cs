/*
 * Event arguments that carry a source, message, detail and an arbitrary state object, all
 * read-only. The cancel flag goes to CancelEventArgs, so handlers can read it and change it
 * through the inherited Cancel property.
 */
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal class CancelableMessageEventArgs : CancelEventArgs
    {
        private readonly string message;
        private readonly string source;
        private readonly string detail;
        private readonly object state;

        public CancelableMessageEventArgs(string source, string message, string detail, object state, bool cancel) : base(cancel)
        {
            this.source = source;
            this.message = message;
            this.detail = detail;
            this.state = state;
        }

        public object State => state;

        public string Message => message;

        public string Source => source;

        public string Detail => detail;
    }
}
