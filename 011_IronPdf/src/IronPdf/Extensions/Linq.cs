/*
 * Searches a tree of PDF objects by a path of name segments, and lists the images that a page's
 * resource dictionaries reference. FindObjects walks dictionary entries one path segment per
 * level, resolving references as it descends. GetImages and GetImageData read two nested
 * dictionaries under the page and pass each image entry through an optional transform. They return
 * an image object or raw bytes respectively.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using IronPdf;

namespace IronPdf.Extensions
{
	internal static class Linq
	{
		/// <summary>
		/// Depth is the index of the path segment matched at this level; results collects matches
		/// across the whole recursion.
		/// </summary>
		private static void FindObjects(string[] path, PdfObject root, List<PdfObject> results, int depth)
		{
			bool flag = false;
			PdfObject child;
			PdfDictionary dictionary = root as PdfDictionary;
			// A root that is not a dictionary gives no names, so the branch ends here.
			PdfName[] names = dictionary?.Elements.NameArray ?? new PdfName[0];
			foreach (PdfName name in names)
			{
				flag = false;
				if (depth < path.Length)
				{
					if (name.Value == path[depth])
					{
						flag = true;
					}
					else if (path[depth].Contains(StringTable.Get("", 59983))
						&& name.Value.StartsWith(path[depth].Substring(0, path[depth].IndexOf(StringTable.Get("", 59983), StringComparison.Ordinal)))
						&& name.Value.EndsWith(path[depth].Substring(path[depth].IndexOf(StringTable.Get("", 59983), StringComparison.Ordinal) + 1)))
					{
						flag = true;
					}
				}
				if (!flag)
				{
					continue;
				}
				child = dictionary.Elements[name];
				// References are resolved so that the next level searches the referenced object,
				// not the reference wrapper.
				PdfReference reference = child as PdfReference;
				if (reference != null)
				{
					child = reference.Target;
				}
				// A match on the last segment is collected; the following call then runs at depth
				// equal to the path length, where nothing can match.
				if (depth == path.Length - 1)
				{
					results.Add(child);
				}
				int next = depth + 1;
				FindObjects(path, child, results, next);
			}
		}

		public static List<PdfObject> FindObjects(string[] path, PdfObject root)
		{
			List<PdfObject> results = new List<PdfObject>();
			// An empty path matches nothing, so the list comes back empty.
			FindObjects(path, root, results, 0);
			return results;
		}

		public static IEnumerable<Image> GetImages(this PdfPageObject page, Func<PdfPageObject, int, Image, Image> transform = null)
		{
			// Because this is an iterator, the null check runs only when enumeration starts, not
			// at the call.
			if (page == null)
			{
				throw new ArgumentNullException(StringTable.Get("", 61688), StringTable.Get("", 60820));
			}
			if (transform == null)
			{
				transform = (source, index, image) => image;
			}
			int count = 0;
			PdfDictionary resources = ((PdfDictionary)page).Elements.GetDictionary(StringTable.Get("", 62497));
			if (resources == null)
			{
				yield break;
			}
			PdfDictionary objects = resources.Elements.GetDictionary(StringTable.Get("", 62719));
			if (objects == null)
			{
				yield break;
			}
			foreach (PdfObject item in objects.Elements.Values)
			{
				PdfReference reference = item as PdfReference;
				if (reference == null)
				{
					continue;
				}
				PdfDictionary image = reference.Target as PdfDictionary;
				if (!ImageHelper.IsImage(image))
				{
					continue;
				}
				// The index counts only entries accepted as images, so it is 0, 1, 2… over images
				// even when other entries are skipped.
				yield return transform(page, count++, ImageHelper.ToImage(image));
			}
		}

		public static IEnumerable<byte[]> GetImageData(this PdfPageObject page, Func<PdfPageObject, int, byte[], byte[]> transform = null)
		{
			if (page == null)
			{
				throw new ArgumentNullException(StringTable.Get("", 63239), StringTable.Get("", 59310));
			}
			if (transform == null)
			{
				transform = (source, index, data) => data;
			}
			int count = 0;
			PdfDictionary resources = ((PdfDictionary)page).Elements.GetDictionary(StringTable.Get("", 58364));
			if (resources == null)
			{
				yield break;
			}
			PdfDictionary objects = resources.Elements.GetDictionary(StringTable.Get("", 61165));
			if (objects == null)
			{
				yield break;
			}
			foreach (PdfObject item in objects.Elements.Values)
			{
				PdfReference reference = item as PdfReference;
				if (reference == null)
				{
					continue;
				}
				PdfDictionary image = reference.Target as PdfDictionary;
				if (!ImageHelper.IsImage(image))
				{
					continue;
				}
				// Same walk as GetImages, yielding encoded bytes instead of an image object.
				yield return transform(page, count++, ImageHelper.ToImageBytes(image));
			}
		}
	}
}
