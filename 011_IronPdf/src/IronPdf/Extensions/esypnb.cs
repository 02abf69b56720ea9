/*
 * Lazily yields every image that esypnd.jgiuwo produces for each item in an esyuns's weexcl
 * collection.
 */
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal static class esypnb
	{
		public static IEnumerable<Image> dmqreg(this esyuns ch)
		{
			foreach (esyuol item in ch.weexcl)
			{
				// Runs only as the caller enumerates, passing null as the second argument.
				foreach (Image image in esypnd.jgiuwo(item, null))
				{
					yield return image;
				}
			}
		}
	}
}
