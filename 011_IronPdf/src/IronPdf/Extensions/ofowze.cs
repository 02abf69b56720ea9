/*
 * A List subclass whose aybf returns a new ofowze built from this list's elements.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed partial class ofowze<T> : List<T>
	{
		public ofowze<T> aybf()
		{
			return new ofowze<T>((IEnumerable<T>)this);
		}
	}
}
