/*
 * Defines an internal sealed exception type that carries no message or data.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class VmException : Exception
    {
        public VmException()
        {
        }
    }
}
