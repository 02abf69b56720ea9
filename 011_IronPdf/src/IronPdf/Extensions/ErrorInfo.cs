/*
 * Holds an error message, optional free-form details and an optional exception. The constructor
 * rejects a null message but accepts a null exception. Details starts as null until it is set. All
 * three values can be reassigned later through their properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class ErrorInfo
    {
        private string message;
        private string details;
        private System.Exception exception;
        public string Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
            }
        }

        public string Details
        {
            get
            {
                return details;
            }

            set
            {
                details = value;
            }
        }

        public System.Exception Exception
        {
            get
            {
                return exception;
            }

            set
            {
                exception = value;
            }
        }

        /// <summary>
        /// A null exception is allowed, so callers must check Exception before using it.
        /// </summary>
        public ErrorInfo(string message, System.Exception exception)
        {
            if (message == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(87202), esyylg.vnctql(1466)));
            }

            this.message = message;
            this.exception = exception;
        }
    }
}
