/*
 * Wraps one of three alternatives picked by a tag number. wcitxt accepts an existing instance or a
 * tagged object. The private constructor switches on that object's tag (0, 1 or 2) and parses its
 * content with fvdxqx, fvdxek or fvdxfr. The public constructors build the same alternatives
 * directly; the bool form goes through fvdxfr.pnwtjc. yikgly recovers the tag from the stored
 * element's runtime type, and yycwsq re-encodes the element in a new fvdxgq built with that tag.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxra : fvdxee, fvdxgx
	{
		public const int ooagaw = 0;

		public const int ooagax = 1;

		public const int ooagay = 2;

		private readonly fvdxee _element;

		public static fvdxra wcitxt(object obj)
		{
			if (obj is fvdxra)
			{
				return (fvdxra)obj;
			}
			if (obj is fvdxes)
			{
				return new fvdxra((fvdxes)obj);
			}
			// Null also ends here, since neither type test matches it.
			throw new ArgumentException(fvedlo.igfdbp(436862) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436813));
		}

		private fvdxra(fvdxes taggedObject)
		{
			switch (taggedObject.wvivmh)
			{
			// Tag 0 parses the inner object taken from scshrb(); tags 1 and 2 hand the whole
			// tagged object to their parser along with a flag.
			case 0:
				_element = fvdxqx.vlgmln(taggedObject.scshrb());
				return;
			case 1:
				_element = fvdxek.prilqv(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			case 2:
				_element = fvdxfr.pnwtjd(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			default:
				// Any tag outside 0–2 throws, with the tag number appended to the message.
				throw new ArgumentException(string.Concat((object)fvedlo.igfdbp(436817), (object)taggedObject.wvivmh), fvedlo.igfdbp(436772));
			}
		}

		public fvdxra(fvdxqx value)
		{
			_element = value;
		}

		public fvdxra(fvdxek value)
		{
			_element = value;
		}

		public fvdxra(bool flag)
		{
			_element = fvdxfr.pnwtjc(flag);
		}

		public int yikgly
		{
			get
			{
				// These type tests follow the constructor's case order. Any element that is
				// neither fvdxqx nor fvdxek, such as the one built from a bool, falls through to
				// the last index.
				if (_element is fvdxqx)
				{
					return fvedlp.igfdbs(0);
				}
				if (_element is fvdxek)
				{
					return fvedlp.igfdbs(1);
				}
				return fvedlp.igfdbs(2);
			}
		}

		public fvdxee sftkmm => _element;

		public override fvdxej yycwsq()
		{
			// The first fvdxgq argument comes from fvedlp.igfdbs(1) in this branch but from
			// fvedlp.igfdbs(0) in the other two, so this alternative is written with a different
			// flag.
			if (_element is fvdxqx)
			{
				return new fvdxgq(fvedlp.igfdbs(1) != 0, fvedlp.igfdbs(0), _element);
			}
			if (_element is fvdxek)
			{
				return new fvdxgq(fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(1), _element);
			}
			return new fvdxgq(fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(2), _element);
		}
	}
}
