/*
 * Sealed exception type derived from xmuynd whose constructors forward the message and inner
 * exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class xmuyru : xmuynd
    {
        public xmuyru() { }
        public xmuyru(string message) : base(message) { }
        public xmuyru(string message, Exception innerException) : base(message, innerException) { }
    }
}
