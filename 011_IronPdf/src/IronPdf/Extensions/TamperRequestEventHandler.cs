/*
 * Groups four events for Chrome request tampering and gives each event one Raise method that
 * passes the source and event data to its subscribers. Request data goes to CaptureRequest and
 * CapturePDF, and response data goes to CaptureProcessing and ResourceCreated. Each Raise method
 * does nothing when the event has no subscribers.
 */
namespace IronPdf.Extensions
{
    internal sealed class TamperRequestEventHandler
    {
        /// <summary>
        /// Raised with request event data.
        /// </summary>
        public event OnChromeTamperWayPoint CaptureRequest;

        /// <summary>
        /// Raised with response event data.
        /// </summary>
        public event OnChromeTamperResponseWayPoint CaptureProcessing;

        /// <summary>
        /// Raised with response event data.
        /// </summary>
        public event OnChromeTamperResponseWayPoint ResourceCreated;

        /// <summary>
        /// Raised with request event data.
        /// </summary>
        public event OnChromeTamperWayPoint CapturePDF;

        public void RaiseCaptureRequest(object source, TamperRequestEventArgs e)
        {
            if (CaptureRequest != null)
            {
                // Handlers run one after another in subscription order on the caller's thread, so
                // any changes they make to e are visible to the caller once this returns.
                CaptureRequest(source, e);
            }
        }

        public void RaiseCaptureProcessing(object source, TamperResponseEventArgs e)
        {
            if (CaptureProcessing != null)
            {
                CaptureProcessing(source, e);
            }
        }

        public void RaiseResourceCreated(object source, TamperResponseEventArgs e)
        {
            if (ResourceCreated != null)
            {
                ResourceCreated(source, e);
            }
        }

        public void RaiseCapturePDF(object source, TamperRequestEventArgs e)
        {
            if (CapturePDF != null)
            {
                CapturePDF(source, e);
            }
        }
    }
}
