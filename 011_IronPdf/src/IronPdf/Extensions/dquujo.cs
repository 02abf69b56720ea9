/*
 * Exception type with the three standard constructors, each passing its arguments to Exception.
 */
using System;

namespace IronPdf.Extensions
{
internal class dquujo : Exception
{
public dquujo() { }
public dquujo(string message) : base(message) { }
public dquujo(string message, Exception innerException) : base(message, innerException) { }
}
}
