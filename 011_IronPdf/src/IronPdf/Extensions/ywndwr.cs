/*
 * Exception subtype that carries a non-null sequence of ywneax items, exposed through irjxlc, and
 * passes a fixed error code to its ywndws base.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ywndwr : ywndws
	{
		private readonly IEnumerable<ywneax> items;

		public IEnumerable<ywneax> irjxlc => items;

		public ywndwr(IEnumerable<ywneax> items)
			: base((ywnedk)ywnjqh.llstbb(74))
		{
			if (items == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59653), ywnjqh.llstbb(171)));
			}
			this.items = items;
		}
	}
}
