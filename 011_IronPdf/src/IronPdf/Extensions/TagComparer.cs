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
			// A zero ReturnsValue on the first item ends the tie, so the second's value is
			// ignored.
			if (first.ReturnsValue != 0)
			{
				return second.ReturnsValue - first.ReturnsValue;
			}
			return 0;
		}
	}
}
