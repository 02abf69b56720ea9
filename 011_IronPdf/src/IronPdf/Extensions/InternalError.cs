/*
 * Carries a required, immutable message string for an internal error.
 */
using System;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    sealed class InternalError
    {
        public InternalError(string message)
        {
            // Empty strings pass; only null is rejected.
            if (message == null) throw new ArgumentNullException(nameof(message));
            Message = message;
        }

        public string Message { get; }
    }
}
