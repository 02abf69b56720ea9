/*
 * Exception type with the three standard constructors, each passing its arguments to Exception.
 */
using System;

namespace IronPdf.Extensions
{
internal class dquujr : Exception
{
public dquujr() { }
public dquujr(string message) : base(message) { }
public dquujr(string message, Exception innerException) : base(message, innerException) { }
}
}
