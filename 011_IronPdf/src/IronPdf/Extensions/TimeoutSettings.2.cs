/*
 * Holds an optional timeout and an enabled flag as independent settable values, with no
 * validation.
 */
using System;

namespace IronPdf.Extensions
{
internal sealed class TimeoutSettings
{
private TimeSpan? timeout;
private bool isEnabled;
public TimeSpan? Timeout
{
get
{
return timeout;
}
set
{
timeout = value;
}
}
public bool IsEnabled
{
get
{
return isEnabled;
}
set
{
isEnabled = value;
}
}
}
}
