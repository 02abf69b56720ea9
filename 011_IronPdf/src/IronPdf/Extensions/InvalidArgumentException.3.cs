/*
 * Sealed internal ArgumentException built from a message alone, with no parameter name.
 */
namespace IronPdf.Extensions;

internal sealed class InvalidArgumentException(string message) : 
global::System.ArgumentException(message);
