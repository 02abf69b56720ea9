/*
 * A tagged choice over four tags, numbered 0–3 by the constants. Tag 0 carries the shared
 * fvdxgb.ooaffk value and tag 1 an fvdxre. Tags 2 and 3 both carry an fvdxrd, so only the stored
 * tag tells those two apart. ohqgxd accepts an instance or a tagged object, the constructors build
 * each alternative directly, and yycwsq re-encodes the tag with its element.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxrg : fvdxee, fvdxgx
	{
		public const int ooagbl = 0;

		public const int ooagbm = 1;

		public const int ooagbn = 2;

		public const int ooagbo = 3;

		private readonly int _tag;

		private readonly fvdxee _element;

		private fvdxrg(fvdxes taggedObject)
		{
			_tag = taggedObject.wvivmh;
			switch (_tag)
			{
			case 0:
				// Tag 0 ignores the tagged object's content and uses the shared fvdxgb.ooaffk
				// instance, the same one the parameterless constructor stores.
				_element = fvdxgb.ooaffk;
				return;
			case 1:
				_element = fvdxre.beiyju(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			case 2:
			case 3:
				_element = fvdxrd.xvjilg(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			default:
				// A tag above 3, or a negative one, throws with the tag in the message.
				throw new ArgumentException(string.Concat((object)fvedlo.igfdbp(436577), (object)_tag), fvedlo.igfdbp(436595));
			}
		}

		public static fvdxrg ohqgxd(object obj)
		{
			if (obj is fvdxrg)
			{
				return (fvdxrg)obj;
			}
			if (obj is fvdxes)
			{
				return new fvdxrg((fvdxes)obj);
			}
			throw new ArgumentException(fvedlo.igfdbp(436596) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436555));
		}

		public fvdxrg()
		{
			_tag = fvedlp.igfdbs(0);
			_element = fvdxgb.ooaffk;
		}

		public fvdxrg(fvdxre value)
		{
			_tag = fvedlp.igfdbs(1);
			_element = value;
		}

		/// <summary>
		/// The caller supplies the tag, and yycwsq writes it unchanged. The parser produces this
		/// alternative for tags 2 and 3.
		/// </summary>
		public fvdxrg(int tag, fvdxrd value)
		{
			_tag = tag;
			_element = value;
		}

		public int yikgly => _tag;

		public fvdxee pufwjd => _element;

		public override fvdxej yycwsq()
		{
			return new fvdxgq(fvedlp.igfdbs(0) != 0, _tag, _element);
		}
	}
}
