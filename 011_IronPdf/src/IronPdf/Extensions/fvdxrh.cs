/*
 * Reads a sequence holding an fvdxga, followed by an fvdxiu that is parsed only when the sequence
 * length equals fvedlp.igfdbs(2). geyssj accepts an instance or a sequence and throws on anything
 * else. yycwsq starts a vector with the integer and appends the optional element with cpaspj, not
 * the cpaspi used by its siblings.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxrh : fvdxee
	{
		private readonly fvdxga _integer;

		private readonly fvdxiu _optional;

		private fvdxrh(fvdxen sequence)
		{
			_integer = fvdxga.rhtqrk(sequence[fvedlp.igfdbs(0)]);
			// Any other length leaves _optional null, and any elements past the second are
			// ignored.
			if (sequence.faxlyj == fvedlp.igfdbs(2))
			{
				_optional = fvdxiu.yuwdmd(sequence[fvedlp.igfdbs(1)]);
			}
		}

		public static fvdxrh geyssj(object obj)
		{
			if (obj is fvdxrh)
			{
				return (fvdxrh)obj;
			}
			if (obj is fvdxen)
			{
				return new fvdxrh((fvdxen)obj);
			}
			throw new ArgumentException(fvedlo.igfdbp(436559) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436574));
		}

		public fvdxiu yiokvg => _optional;

		public override fvdxej yycwsq()
		{
			fvdxee[] array = new fvdxee[fvedlp.igfdbs(1)];
			array[fvedlp.igfdbs(0)] = _integer;
			fvdxef vector = new fvdxef(array);
			fvdxee[] optional = new fvdxee[fvedlp.igfdbs(1)];
			optional[fvedlp.igfdbs(0)] = _optional;
			vector.cpaspj(optional);
			return new fvdxgi(vector);
		}
	}
}
