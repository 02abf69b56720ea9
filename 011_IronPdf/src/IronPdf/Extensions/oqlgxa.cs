/*
 * Defines oqlgxa, a sealed ArgumentException whose constructors pass a message, parameter name or
 * inner exception to the base; the overload taking an int and a Type passes only the message on.
 */
using System;

namespace IronPdf.Extensions;

sealed class oqlgxa : ArgumentException
{
    public oqlgxa() :base()
    {
    }

    public oqlgxa(string message) : base(message)
    {
    }

    public oqlgxa(string message, string paramName) : base(message, paramName)
    {
    }

    public oqlgxa(string message, Exception innerException) : base(message, innerException)
    {
    }

    public oqlgxa(string message, int value, Type type) : base(message)
    {
    }
}
