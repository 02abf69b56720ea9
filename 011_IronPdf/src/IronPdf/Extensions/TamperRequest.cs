using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base event data for tampering with requests and responses.
    /// </summary>
    internal abstract class TamperRequest : EventArgs
    {
        private CookieJar _cookieJar;
        /// <summary>
        /// Gets the current CookieJar tied to this event.
        /// </summary>
        public CookieJar CookieJar
        {
            get
            {
                return this._cookieJar;
            }
            set
            {
                this._cookieJar = value;
            }
        }

        protected TamperRequest()
        {
        }
    }
}
