/*
 * Sealed internal IOException carrying only a message, derived through IOErrorException.
 */
namespace IronPdf.Extensions;

internal sealed class IOErrorDetailException(string message) : IOErrorException(message);
