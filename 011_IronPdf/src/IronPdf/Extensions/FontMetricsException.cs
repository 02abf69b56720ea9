/*
 * Internal exception type that can carry an optional message.
 */
using System;
namespace IronPdf.Extensions {
internal sealed class FontMetricsException : Exception {
public FontMetricsException() {}
public FontMetricsException(string message)
:
base(message) {}
}
}
