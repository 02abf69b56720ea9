using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Mapped event data form wkhtmltopdf notificiaition events
    /// </summary>
    internal sealed class NotificationEventArgs : EventArgs
    {
        public bool Cancel { get; set; } = false;

        public string Message { get { return _message; } }

        private string _message;

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationEventArgs"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <exception cref="System.ArgumentNullException">message</exception>
        public NotificationEventArgs(string message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            _message = message;
        }
    }
}
