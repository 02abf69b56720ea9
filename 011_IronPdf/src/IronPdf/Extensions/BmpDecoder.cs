/*
 * Declares an empty sealed class that only inherits curbtn and curbqb.
 */
namespace IronPdf.Extensions
{
	internal sealed class BmpDecoder : curbtn, curbqb
	{
	}
}
