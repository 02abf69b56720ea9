/*
 * Defines an internal exception type that carries no message or data of its own.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmldoj : Exception
    {
        public tmldoj()
        {
        }
    }
}
