/*
 * Sealed ArgumentException built from a message alone, so no parameter name is set.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class InvalidArgumentException : ArgumentException
    {
        public InvalidArgumentException(string message) : base(message)
        {
        }
    }
}
