/*
 * Sorts TaggedItem objects for non-generic sorts, ascending by Tag and, within one tag, descending
 * by Order.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class TaggedItemComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			TaggedItem first = x as TaggedItem;
			TaggedItem second = y as TaggedItem;
			if (first.Tag == second.Tag)
			{
				if ((short)first.Order != 0 || (short)second.Order != 0)
				{
					// With x Order 2 and y Order 5 this gives 5 - 2 = 3, so x sorts after y.
					return (short)second.Order - (short)first.Order;
				}
				return Constants.Get(0);
			}
			return (int)first.Tag - (int)second.Tag;
		}
	}
}
