/*
 * Wraps an array of lmbxja items as an lmbvzb node, rejecting a null array; equality with another
 * ArrayNode goes through the lmbvzb-typed Equals overload.
 */
namespace IronPdf.Extensions
{
	using System;
	internal sealed partial class ArrayNode : lmbvzb, IEquatable<ArrayNode>
	{
		private readonly lmbxja[] items;
		public lmbxja[] Items => items;
		public ArrayNode(
			lmbxja[] items
		) : this(items, (lmbvyq)lmbyhb.ykscjw(0))
		{
		}
		public ArrayNode(
			lmbxja[] items,
			lmbvyq flags
		) :
			base((lmbvyw)lmbyhb.ykscjw(2189), flags)
		{
			if (items is null)
				throw new ArgumentNullException(lmbyha.ykscjw(440233));
			// The caller's array is stored as-is, not copied.
			this.items = items;
		}
		public bool Equals(
			ArrayNode other
		) => Equals((lmbvzb)other);
	}
}
