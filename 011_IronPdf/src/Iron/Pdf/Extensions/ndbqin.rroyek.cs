/*
 * Maps a page rotation to a camel-case rotation name. Any value other than the three rotations
 * listed falls back to "original".
 */
using IronPdf.Rendering;

namespace Iron.Pdf.Extensions;

internal static class PdfPageRotationExtensions
{
	internal static string ToRotationName(this PdfPageRotation rotation)
	{
		string result = rotation switch
		{
			PdfPageRotation.Rotate180 => "oneHundredEightyDegrees", 
			PdfPageRotation.RotateRight => "ninetyDegrees", 
			PdfPageRotation.RotateLeft => "twoHundredSeventyDegrees", 
			_ => "original", 
		};
		return result;
	}
}
