/*
 * Declares oqlgxj, a sealed oqlgxd subclass whose constructors pass an optional message and inner
 * exception up.
 */
using System;

namespace IronPdf.Extensions;

sealed class oqlgxj : oqlgxd
{
    public oqlgxj()
    {
    }

    public oqlgxj(string message) : base(message)
    {
    }

    public oqlgxj(string message, Exception innerException) : base(message, innerException)
    {
    }
}
