/*
 * Builds a three-entry color array, each component masked and divided by values from lmbyhb before
 * storing.
 */
using IronPdf;

namespace IronPdf.Extensions
{
	internal class RgbColorArray : lmbtjn
	{
		internal RgbColorArray(lmbtaz color)
			: this(color.kkpurh, color.kkpurg, color.kkpurf)
		{
		}

		internal RgbColorArray(int red, int green, int blue)
			: base((lmbtli)new lmbtlg((red & lmbyhb.ykscjw(25)) / lmbyhb.ayca(2)))
		{
			// The base constructor stores red first, so these appends keep the order red, green,
			// blue.
			Add((lmbtli)new lmbtlg((green & lmbyhb.ykscjw(25)) / lmbyhb.ayca(2)));
			Add((lmbtli)new lmbtlg((blue & lmbyhb.ykscjw(25)) / lmbyhb.ayca(2)));
		}
	}
}
