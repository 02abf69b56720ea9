/*
 * Declares a sealed exception type that has only a parameterless constructor.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class InterpreterException : Exception
    {
        public InterpreterException()
        {
        }
    }
}
