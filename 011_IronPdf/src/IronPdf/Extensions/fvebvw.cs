/*
 * Callback receiving one object value to validate and returning nothing.
 */
namespace IronPdf.Extensions
{
	internal delegate void ValidatorCallback(object value);
}
