/*
 * ArgumentException subtype, so handlers that catch ArgumentException also catch it; its
 * constructors forward the message, parameter name or inner exception to the base class.
 */
using System;


namespace IronPdf.Extensions
{
#pragma warning disable 1591
internal sealed class dquuju : ArgumentException
{
public dquuju() { }
public dquuju(String message)
: base(message)
{ }

public dquuju(String message, String paramName)
: base(message, paramName)
{ }

public dquuju(String message, Object value, String paramName)
: base(message, paramName)
{ }

public dquuju(String message, Exception innerException)
: base(message, innerException)
{ }
}
#pragma warning restore 1591
}
