/*
 * Callback receiving only a stream name, used by IInternalConfigHost stream monitoring.
 */
namespace IronPdf.Extensions
{
	internal delegate void StreamChangeCallback(string streamName);
}
