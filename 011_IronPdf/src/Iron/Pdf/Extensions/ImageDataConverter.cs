/*
 * Turns a sequence of bitmaps into pairs of encoded bytes and MIME subtype. Null entries are
 * skipped, and a null sequence gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronSoftware.Drawing;
using IronPdf;

namespace Iron.Pdf.Extensions
{
	internal class ImageDataConverter
	{
		internal static List<(byte[], string)> ToImageData(IEnumerable<AnyBitmap> bitmaps)
		{
			if (bitmaps == null)
			{
				return new List<(byte[], string)>();
			}
			// ToList runs GetBytes once per bitmap straight away, so later changes to the source
			// sequence do not alter the result.
			return (from i in bitmaps.Where((AnyBitmap bitmap) => bitmap is not null)
				select (i.GetBytes(), GetMimeSubtype(i.MimeType))).ToList();
		}

		internal static string GetMimeSubtype(string mimeType)
		{
			if (mimeType == null)
			{
				return null;
			}
			// Returns the text after the last separator character. It returns null when mimeType
			// is null, when that separator falls before the accepted position, or when the
			// separator ends the string.
			int separatorIndex = mimeType.LastIndexOf((char)yoxokp.ivmygz(39));
			if (separatorIndex >= yoxokp.ivmygz(1) && separatorIndex < mimeType.Length - yoxokp.ivmygz(0))
			{
				return mimeType.Substring(separatorIndex + yoxokp.ivmygz(0));
			}
			return null;
		}
	}
}
