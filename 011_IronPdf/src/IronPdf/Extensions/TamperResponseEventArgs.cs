namespace IronPdf.Extensions
{
    internal sealed class TamperResponseEventArgs : TamperRequest
    {
        private ChromeHttpResponse _response;
        private ChromeTamperRequestEvents _requestEvent;
        private RenderingOptions _renderingOptions;

        /// <summary>
        /// Gets the ChromeHttpResponse used in this event.
        /// </summary>
        public ChromeHttpResponse Response
        {
            get
            {
                return this._response;
            }
            internal set
            {
                this._response = value;
            }
        }

        /// <summary>
        /// Gets the request event used in this event.
        /// </summary>
        public ChromeTamperRequestEvents RequestEvent
        {
            get
            {
                return this._requestEvent;
            }
            internal set
            {
                this._requestEvent = value;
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
            internal set
            {
                this._renderingOptions = value;
            }
        }
    }
}
