/*
 * A tagged choice over five alternatives, numbered 0–4 by the constants. The private constructor
 * stores the tag and parses the element with the matching parser. Tags 0 and 2 both yield fvdxfp,
 * tag 1 an fvdxri, tag 3 an fvdxrc and tag 4 an fvdxrz. xvjilg reaches it by rewrapping a tagged
 * object's inner object as a new fvdxes, and yycwsq re-encodes the stored tag with the element.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxrd : fvdxee, fvdxgx
	{
		public const int ooagbc = 0;

		public const int ooagbd = 1;

		public const int ooagbe = 2;

		public const int ooagbf = 3;

		public const int ooagbg = 4;

		private readonly int _tag;

		private readonly fvdxee _element;

		private fvdxrd(fvdxes taggedObject)
		{
			_tag = taggedObject.wvivmh;
			switch (_tag)
			{
			case 0:
				_element = fvdxfp.rxphid(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			case 1:
				// Tag 1 reads an integer and narrows it through fvdxri.ssgkrz, so any value ssgkrz
				// does not accept throws at this point.
				_element = fvdxri.ssgkrz(fvdxga.rhtqrl(taggedObject, fvedlp.igfdbs(0) != 0).dnoeps.IntValue);
				return;
			case 2:
				_element = fvdxfp.rxphid(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			case 3:
				_element = fvdxrc.xksjxt(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			case 4:
				_element = fvdxrz.ndggsz(taggedObject, fvedlp.igfdbs(0) != 0);
				return;
			default:
				// Unlike the sibling parsers, this message does not include the offending tag.
				throw new ArgumentException(fvedlo.igfdbp(436763), fvedlo.igfdbp(436720));
			}
		}

		/// <summary>
		/// explicitly is not used; whatever fvdxes.scshqy makes of the inner object is what gets
		/// parsed.
		/// </summary>
		public static fvdxrd xvjilg(fvdxes taggedObject, bool explicitly)
		{
			return new fvdxrd(fvdxes.scshqy(taggedObject.scshrb()));
		}

		public fvdxrd(fvdxri value)
		{
			_tag = fvedlp.igfdbs(1);
			_element = value;
		}

		public int yikgly => _tag;

		public fvdxee sftkmm => _element;

		public override fvdxej yycwsq()
		{
			return new fvdxgq(fvedlp.igfdbs(0) != 0, _tag, _element);
		}
	}
}
