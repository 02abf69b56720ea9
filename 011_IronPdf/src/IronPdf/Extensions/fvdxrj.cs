/*
 * Pairs an fvdxgd and an fvdxep taken from the first two slots of a sequence. ebdnif passes null
 * and existing instances through unchanged and builds a new instance from a sequence. yycwsq
 * writes the pair back as a two-element fvdxgi.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxrj : fvdxee
	{
		private fvdxgd _first;

		private fvdxep _second;

		public static fvdxrj ebdnif(object obj)
		{
			// Unlike the sibling factories, null is returned rather than rejected, because casting
			// null to fvdxrj succeeds.
			if (obj == null || obj is fvdxrj)
			{
				return (fvdxrj)obj;
			}
			if (obj is fvdxen)
			{
				return new fvdxrj((fvdxen)obj);
			}
			throw new ArgumentException(fvedlo.igfdbp(436532) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436496));
		}

		public fvdxrj(fvdxen sequence)
		{
			// These direct casts throw InvalidCastException when a slot has the wrong type, not
			// the ArgumentException the factory methods raise.
			_first = (fvdxgd)(object)sequence[fvedlp.igfdbs(0)];
			_second = (fvdxep)(object)sequence[fvedlp.igfdbs(1)];
		}

		public fvdxrj(fvdxgd first, fvdxep second)
		{
			_first = first;
			_second = second;
		}

		public fvdxgd ngfluw => _first;

		public fvdxep ngflux => _second;

		public override fvdxej yycwsq()
		{
			fvdxee[] array = new fvdxee[fvedlp.igfdbs(2)];
			array[fvedlp.igfdbs(0)] = _first;
			array[fvedlp.igfdbs(1)] = _second;
			return new fvdxgi(array);
		}
	}
}
