using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Sequence that copies to an array and gives a count through GetCount, which takes an
	/// onlyIfCheap flag.
	/// </summary>
	internal interface IListProvider<TElement> : IEnumerable<TElement>, IEnumerable
	{
		TElement[] ToArray();

		int GetCount(bool onlyIfCheap);
	}
}
