/*
 * Walks a tree of pwwelc dictionaries along a key path, and lists the stream objects found in a
 * dictionary nested inside a document. CollectMatches recurses through child dictionaries and
 * follows references, and amaivn gathers what it reaches at the last path step. The two extension
 * overloads look up a dictionary by key, then a nested one, and pass each referenced entry
 * accepted by pwwayb.wzj through a caller transform. They differ only in whether pwwayb produces
 * an Image or a byte array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IronPdf.Extensions
{
	internal static class pwwaye
	{
		/// <summary>
		/// Searches depth first. At each level it follows keys equal to path[depth] or fitting that
		/// segment's pattern, and adds a child reached at the last segment to results before
		/// recursing further.
		/// </summary>
		private static void CollectMatches(string[] path, pwwelj node, List<pwwelj> results, int depth)
		{
			pwwelc dictionary = node as pwwelc;
			pwwelm[] keys = null;
			if (dictionary != null)
			{
				keys = dictionary.ytejvy.qhbbcv;
			}
			if (keys == null)
			{
				keys = new pwwelm[pwweyq.fcnweh(0)];
			}
			for (int i = pwweyq.fcnweh(0); i < keys.Length; i += pwweyq.fcnweh(1))
			{
				pwwelm key = keys[i];
				bool matches = pwweyq.fcnweh(0) != 0;
				if (depth < path.Length)
				{
					// A segment that contains the marker string acts as a pattern. The key must
					// start with the text before the marker and end with the text after it.
					if (key.mnhcbi == path[depth])
					{
						matches = pwweyq.fcnweh(1) != 0;
					}
					else if (path[depth].Contains(pwweyr.bddbwd("", 63592))
						&& key.mnhcbi.StartsWith(path[depth].Substring(pwweyq.fcnweh(0), path[depth].IndexOf(pwweyr.bddbwd("", 63592), (StringComparison)pwweyq.fcnweh(2)) - pwweyq.fcnweh(1)))
						&& key.mnhcbi.EndsWith(path[depth].Substring(path[depth].IndexOf(pwweyr.bddbwd("", 63592), (StringComparison)pwweyq.fcnweh(2)) + pwweyq.fcnweh(1))))
					{
						matches = pwweyq.fcnweh(1) != 0;
					}
				}
				if (matches)
				{
					// A reference child is replaced by its target (jmfldy), so both results and
					// further recursion see the resolved object.
					pwwelj child = dictionary.ytejvy[key];
					if (child != null)
					{
						pwweqr reference = child as pwweqr;
						if (reference != null)
						{
							child = reference.jmfldy;
						}
					}
					if (depth == path.Length - pwweyq.fcnweh(1))
					{
						results.Add(child);
					}
					// Restoring depth after the call keeps sibling keys compared at the same
					// level.
					depth += pwweyq.fcnweh(1);
					CollectMatches(path, child, results, depth);
					depth -= pwweyq.fcnweh(1);
				}
			}
		}

		/// <summary>
		/// Starts the search at root and returns matches in traversal order; an empty list means
		/// nothing matched.
		/// </summary>
		public static List<pwwelj> amaivn(string[] path, pwwelj root)
		{
			List<pwwelj> list = new List<pwwelj>();
			CollectMatches(path, root, list, pwweyq.fcnweh(0));
			return list;
		}

		/// <summary>
		/// This is an iterator, so the null check and lookups run only when enumeration begins, not
		/// at the call.
		/// </summary>
		public static IEnumerable<Image> amaivn(this pwwely document, Func<pwwely, int, Image, Image> transform = null)
		{
			if (document == null)
			{
				throw new ArgumentNullException(pwweyr.bddbwd("", 59056), pwweyr.bddbwd("", 58945));
			}
			if (transform == null)
			{
				transform = (doc, index, image) => image;
			}
			int imageIndex = pwweyq.fcnweh(0);
			// A missing or non-dictionary entry at either lookup ends the sequence with no items
			// instead of throwing.
			pwwelc resources = ((pwwelc)document).ytejvy.zfq(pwweyr.bddbwd("", 62452)) as pwwelc;
			if (resources == null)
			{
				yield break;
			}
			pwwelc objects = resources.ytejvy.zfq(pwweyr.bddbwd("", 58941)) as pwwelc;
			if (objects == null)
			{
				yield break;
			}
			ICollection<pwwelj> values = objects.ytejvy.Values;
			foreach (pwwelj value in values)
			{
				pwweqr reference = value as pwweqr;
				if (reference == null)
				{
					continue;
				}
				pwwelc stream = reference.jmfldy as pwwelc;
				if (!pwwayb.wzj(stream))
				{
					continue;
				}
				// The index counts only yielded entries, so skipped values leave no gaps.
				int current = imageIndex;
				imageIndex = current + pwweyq.fcnweh(1);
				yield return transform.Invoke(document, current, pwwayb.oxlona(stream));
			}
		}

		/// <summary>
		/// Follows the same walk as the Image overload but yields bytes from pwwayb.wzm; the
		/// default transform returns them unchanged.
		/// </summary>
		public static IEnumerable<byte[]> amaivn(this pwwely document, Func<pwwely, int, byte[], byte[]> transform = null)
		{
			if (document == null)
			{
				throw new ArgumentNullException(pwweyr.bddbwd("", 61618), pwweyr.bddbwd("", 60775));
			}
			if (transform == null)
			{
				transform = (doc, index, data) => data;
			}
			int imageIndex = pwweyq.fcnweh(0);
			pwwelc resources = ((pwwelc)document).ytejvy.zfq(pwweyr.bddbwd("", 61254)) as pwwelc;
			if (resources == null)
			{
				yield break;
			}
			pwwelc objects = resources.ytejvy.zfq(pwweyr.bddbwd("", 62776)) as pwwelc;
			if (objects == null)
			{
				yield break;
			}
			ICollection<pwwelj> values = objects.ytejvy.Values;
			foreach (pwwelj value in values)
			{
				pwweqr reference = value as pwweqr;
				if (reference == null)
				{
					continue;
				}
				pwwelc stream = reference.jmfldy as pwwelc;
				if (!pwwayb.wzj(stream))
				{
					continue;
				}
				int current = imageIndex;
				imageIndex = current + pwweyq.fcnweh(1);
				yield return transform.Invoke(document, current, pwwayb.wzm(stream));
			}
		}
	}
}
