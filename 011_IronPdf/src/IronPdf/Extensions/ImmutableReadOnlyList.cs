/*
 * Holds a fixed copy of a slice of an Expr array. The constructor copies count elements starting
 * at offset, and Count and Get read only that private copy, so later changes to the source array
 * do not show through.
 */
namespace IronPdf.Extensions
{
	
	internal class ImmutableReadOnlyList : IExprList
	{
		
		private readonly Expr[] items;

		
		private static Expr[] MakeTempCopy(Expr[] source, int offset, int count)
		{
			Expr[] copy = new Expr[count];
			for (int i = IntConstants.Value(0); i < count; i += IntConstants.Value(1))
			{
				// For example, offset 2 and count 3 copies source elements 2, 3 and 4 into copy
				// slots 0, 1 and 2.
				copy[i] = source[offset + i];
			}
			return copy;
		}

		
		public ImmutableReadOnlyList(Expr[] source, int offset, int count)
		{
			items = MakeTempCopy(source, offset, count);
		}

		
		public virtual int Count
		{
			get
			{
				return items.Length;
			}
		}

		
		
		
		public virtual Expr Get(int index)
		{
			return items[index];
		}
	}
}
