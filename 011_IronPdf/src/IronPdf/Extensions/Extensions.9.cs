/*
 * Splits the render items of each ObjectPair, in order, into runs that end at an item without
 * KeepWithNext, and wraps each run in a RenderGroup sharing one context; all stages are lazy
 * iterators.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal static class Extensions
	{
		private static IEnumerable<RenderItem> Flatten(IEnumerable<ObjectPair> keys)
		{
			foreach(ObjectPair key in keys)
			{
				foreach(RenderItem option in key.GetRenderItems())
				{
					yield return option;
				}
			}
		}

		private static IEnumerable<IEnumerable<RenderItem>> Group(IEnumerable<ObjectPair> keys)
		{
			List<RenderItem> optionsList = new List<RenderItem>();
			foreach (RenderItem option in Flatten(keys))
			{
				optionsList.Add(option);
				// Flags true, true, false, false give groups of three items and one item.
				if(!option.Options.KeepWithNext)
				{
					yield return optionsList;
					optionsList = new List<RenderItem>();
				}
			}
			// A trailing KeepWithNext item still forms a last group.
			if(optionsList.Count > 0)
			{
				yield return optionsList;
			}
		}

		internal static IEnumerable<RenderGroup> EachGroup(RenderContext context, IEnumerable<ObjectPair> keys)
		{
			foreach (IEnumerable<RenderItem> group in Group(keys))
			{
				yield return new RenderGroup(context, group);
			}
		}
	}
}
