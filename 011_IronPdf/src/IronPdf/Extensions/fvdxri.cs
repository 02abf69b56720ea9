/*
 * Limits an fvdxga to two shared instances created when the type loads. ssgkrz maps 0 to ooagbr
 * and fvedlp.igfdbs(1) to ooagbs, so equal inputs always get the same object. Any other value
 * throws.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxri : fvdxga
	{
		public static readonly fvdxri ooagbr = new fvdxri(fvedlp.igfdbs(0));

		public static readonly fvdxri ooagbs = new fvdxri(fvedlp.igfdbs(1));

		private fvdxri(int value)
			: base(value)
		{
		}

		public static fvdxri ssgkrz(int value)
		{
			if (value == 0)
			{
				return ooagbr;
			}
			if (value == fvedlp.igfdbs(1))
			{
				return ooagbs;
			}
			throw new ArgumentException(string.Concat((object)fvedlo.igfdbp(436514), (object)value), fvedlo.igfdbp(436530));
		}
	}
}
