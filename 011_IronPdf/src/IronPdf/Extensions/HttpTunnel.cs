/*
 * Stores an optional connect timeout and a redirect flag as plain read-write properties.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class HttpTunnel
    {
        private TimeSpan? _ConnectTimeout;
        private bool _Redirect;

        /// <summary>
        /// Null means unset; any span, even zero or negative, is stored unchecked.
        /// </summary>
        public TimeSpan? ConnectTimeout
        {
            get => _ConnectTimeout;
            set => _ConnectTimeout = value;
        }

        public bool Redirect
        {
            get => _Redirect;
            set => _Redirect = value;
        }
    }
}
