namespace IronPdf.Extensions
{
    internal sealed class TamperRequestEventArgs : TamperRequest
    {
        private ChromeHttpRequest _request;
        private RenderingOptions _renderingOptions;
        private int _requestId;
        /// <summary>
        /// Gets the request used in this event.
        /// </summary>
        public ChromeHttpRequest Request
        {
            get
            {
                return this._request;
            }
            internal set
            {
                this._request = value;
            }
        }

        /// <summary>
        /// Gets the RenderingOptions used in this event.
        /// </summary>
        public RenderingOptions RenderingOptions
        {
            get
            {
                return this._renderingOptions;
            }
            set
            {
                this._renderingOptions = value;
            }
        }

        /// <summary>
        /// Gets the request id used in this event.
        /// </summary>
        public int RequestId
        {
            get
            {
                return this._requestId;
            }
            set
            {
                this._requestId = value;
            }
        }
    }
}
