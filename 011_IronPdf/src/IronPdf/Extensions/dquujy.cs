/*
 * Subtype of dquujr, so handlers that catch dquujr also catch this exception.
 */
using System;

namespace IronPdf.Extensions
{
internal class dquujy : dquujr
{
public dquujy()
{ }

public dquujy(string message)
: base(message)
{ }

public dquujy(string message, Exception innerException)
: base(message, innerException)
{ }
}
}
