using System;


namespace IronPdf.Extensions
{
#pragma warning disable 1591
/// <summary>
/// ArgumentException subtype, so handlers that catch ArgumentException also catch it; its
/// constructors forward a message, a parameter name or an inner exception.
/// </summary>
internal sealed class dquujv : ArgumentException
{
public dquujv() { }
public dquujv(String message)
: base(message)
{ }

public dquujv(String message, String paramName)
: base(message, paramName)
{ }

public dquujv(String message, Exception innerException)
: base(message, innerException)
{ }

public dquujv(String message, int value, Type enumType)
: base(message)
{ }
}
#pragma warning restore 1591
}
