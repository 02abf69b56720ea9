/*
 * Holds an fvdxhx identifier and an fvdxfp value read from a two-element sequence. xksjxs parses
 * from an object; xksjxt parses from a tagged object, first extracting the sequence with
 * fvdxen.kkamxv. One constructor builds the identifier from fvdxto.qojpbw plus an fvdxtw
 * parameters object. yycwsq emits the pair in the same order the constructor reads it.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxrc : fvdxee
	{
		private readonly fvdxhx _identifier;

		private readonly fvdxfp _value;

		private fvdxrc(fvdxen sequence)
		{
			_identifier = fvdxhx.emuyit(sequence[fvedlp.igfdbs(0)]);
			_value = fvdxfp.rxphic(sequence[fvedlp.igfdbs(1)]);
		}

		public static fvdxrc xksjxs(object obj)
		{
			if (obj is fvdxrc)
			{
				return (fvdxrc)obj;
			}
			if (obj is fvdxen)
			{
				return new fvdxrc((fvdxen)obj);
			}
			// Null and every other type end here.
			throw new ArgumentException(fvedlo.igfdbp(436736) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436759));
		}

		/// <summary>
		/// explicitly is passed unchanged to kkamxv; this method adds no checks of its own.
		/// </summary>
		public static fvdxrc xksjxt(fvdxes taggedObject, bool explicitly)
		{
			return xksjxs(fvdxen.kkamxv(taggedObject, explicitly));
		}

		public fvdxrc(fvdxtw parameters, fvdxfp value)
			: this(new fvdxhx(fvdxto.qojpbw, (fvdxee)parameters), value)
		{
		}

		public fvdxrc(fvdxhx identifier, fvdxfp value)
		{
			_identifier = identifier;
			_value = value;
		}

		public fvdxhx ldxlxx => _identifier;

		public fvdxfp ldxlxy => _value;

		public override fvdxej yycwsq()
		{
			fvdxee[] array = new fvdxee[fvedlp.igfdbs(2)];
			array[fvedlp.igfdbs(0)] = _identifier;
			array[fvedlp.igfdbs(1)] = _value;
			return new fvdxgi(array);
		}
	}
}
