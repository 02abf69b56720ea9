/*
 * Sealed internal exception whose parameterless constructor builds its message through a helper
 * call.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class InternalException : Exception
    {
        public InternalException() : base(vswqqi.ymnhmw("", 63404)) { }
    }
}
