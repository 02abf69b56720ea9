/*
 * Holds an optional timeout span alongside a separate boolean flag.
 */
using System;

namespace IronPdf.Extensions
{

internal sealed class TimeoutSettings
{
public TimeSpan? Timeout { get; set; }

public bool IsEnabled { get; set; }
}

}
