/*
 * Flattens the images of every source in order, cuts them into consecutive runs, and lazily wraps
 * each run with the shared image object in a mumfwh. A run closes after the first image whose
 * caimdk.imbhmi is false.
 */
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static class ImageGrouping
	{
		private static IEnumerable<mumfud> ExpandImages(IEnumerable<mumfuf> sources)
		{
			foreach (mumfuf source in sources)
			{
				foreach (mumfud image in source.ivkbpv())
				{
					yield return image;
				}
			}
		}

		private static IEnumerable<IEnumerable<mumfud>> GroupImages(IEnumerable<mumfuf> sources)
		{
			List<mumfud> list = new List<mumfud>();
			using IEnumerator<mumfud> enumerator = ImageGrouping.ExpandImages(sources).GetEnumerator();
			while (enumerator.MoveNext())
			{
				mumfud image = enumerator.Current;
				list.Add(image);
				if (!image.caimdk.imbhmi)
				{
					yield return list;
					// A fresh list is started so that groups already yielded are not changed
					// afterwards.
					list = new List<mumfud>();
				}
			}
			// Keeps trailing images whose flag never turned false. For example, flags true, false,
			// true give the groups [1, 2] and [3].
			if (list.Count > 0)
			{
				yield return list;
			}
		}

		internal static IEnumerable<mumfwh> CreateImageHashes(mumfwf imageObject, IEnumerable<mumfuf> sources)
		{
			foreach (IEnumerable<mumfud> group in ImageGrouping.GroupImages(sources))
			{
				yield return new mumfwh(imageObject, group);
			}
		}
	}
}
