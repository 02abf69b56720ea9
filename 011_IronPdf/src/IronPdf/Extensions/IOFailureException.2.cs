/*
 * Sealed internal IOException built from a message, derived directly from System.IO.IOException.
 */
namespace IronPdf.Extensions;

internal sealed class IOFailureException(string message) : 
global::System.IO.IOException(message);
