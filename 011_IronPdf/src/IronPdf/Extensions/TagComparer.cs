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
			if (first.ReturnsValue != 0 || second.ReturnsValue != 0)
			{
				return second.ReturnsValue - first.ReturnsValue;
			}
			return 0;
		}
	}
}
