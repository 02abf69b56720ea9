/*
 * Read-only triple of ints with field-by-field equality and a text form that joins the three
 * numbers, in order, with a separator from lmbyha.ykscjw.
 */
using System;
namespace IronPdf.Extensions
{
	[lmbvkv]
	internal struct IntTriple : IEquatable<IntTriple>
	{
		private readonly int first;
		private readonly int second;
		private readonly int third;
		public int First
		{
			[lmbvkv]
			get
			{
				return first;
			}
		}
		public int Second
		{
			[lmbvkv]
			get
			{
				return second;
			}
		}
		public int Third
		{
			[lmbvkv]
			get
			{
				return third;
			}
		}
		public bool Equals(IntTriple other)
		{
			int num=First;
			int num2=other.First;
			// Second and Third are compared only once First matches, and any mismatch goes to the
			// shared fallback at the end.
			if (num==num2)
			{
				if (Second==other.Second)
				{
					return Third==other.Third;
				}
			}
			return lmbyhb.ykscjw(0)!=0;
		}
		public override string ToString()
		{
			return string.Join(lmbyha.ykscjw(439919), new object[]
			{
				First,
				Second,
				Third
			});
		}
	}
}
