using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class TagComparer : IComparer
	{
		int IComparer.Compare(object x, object y)
		{
			TaggedItem first = x as TaggedItem;
			TaggedItem second = y as TaggedItem;
			if (first.Tag != second.Tag)
			{
				// Lower Tag sorts first.
				return first.Tag - second.Tag;
			}
			// Equal tags: the larger ReturnsValue sorts first; equal values tie.
			return second.ReturnsValue - first.ReturnsValue;
		}
	}
}
