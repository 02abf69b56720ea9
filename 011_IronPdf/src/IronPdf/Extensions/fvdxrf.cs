/*
 * Holds either a direct fvdxiu or an indirect fvdxrc, plus an fvdxjq details field. When parsing,
 * the sequence's first element picks the alternative: a tagged object with tag 0 is the direct
 * form, and anything else is parsed as fvdxrc. The parser and each public constructor set only one
 * of _direct and _indirect. yycwsq mirrors the parse: it writes the direct form under a tag, the
 * indirect form untagged, and then the details.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxrf : fvdxee
	{
		private readonly fvdxiu _direct;

		private readonly fvdxrc _indirect;

		private readonly fvdxjq _details;

		private fvdxrf(fvdxen sequence)
		{
			fvdxee first = sequence[fvedlp.igfdbs(0)];
			// A tagged first element must carry tag 0; any other tag throws before the details are
			// read.
			if (first is fvdxes)
			{
				fvdxes taggedObject = (fvdxes)(object)first;
				if (taggedObject.wvivmh != 0)
				{
					throw new ArgumentException(string.Concat((object)fvedlo.igfdbp(436657), (object)taggedObject.wvivmh), fvedlo.igfdbp(436618));
				}
				_direct = fvdxiu.yuwdmd(taggedObject.scshrb());
			}
			else
			{
				// An untagged first element goes to fvdxrc.xksjxs, which throws unless it is
				// already an fvdxrc or a sequence.
				_indirect = fvdxrc.xksjxs(first);
			}
			// The details always come from the second slot, whichever alternative filled the
			// first.
			_details = fvdxjq.kphtns(sequence[fvedlp.igfdbs(1)]);
		}

		public static fvdxrf umysvr(object obj)
		{
			if (obj is fvdxrf)
			{
				return (fvdxrf)obj;
			}
			if (obj is fvdxen)
			{
				return new fvdxrf((fvdxen)obj);
			}
			throw new ArgumentException(fvedlo.igfdbp(436622) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436637));
		}

		public fvdxrf(fvdxiu direct, fvdxjq details)
		{
			_direct = direct;
			_details = details;
		}

		public fvdxrf(fvdxrc indirect, fvdxjq details)
		{
			_indirect = indirect;
			_details = details;
		}

		public fvdxiu weayqp => _direct;

		public fvdxrc weayqq => _indirect;

		public fvdxjq xrcsin => _details;

		public override fvdxej yycwsq()
		{
			fvdxef vector = new fvdxef(Array.Empty<fvdxee>());
			// Tagging only the direct form is what lets the parser tell the two alternatives apart
			// when this output is read back.
			if (_direct != null)
			{
				fvdxee[] tagged = new fvdxee[fvedlp.igfdbs(1)];
				tagged[fvedlp.igfdbs(0)] = new fvdxgq(fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(0), (fvdxee)_direct);
				vector.cpaspi(tagged);
			}
			else
			{
				fvdxee[] indirect = new fvdxee[fvedlp.igfdbs(1)];
				indirect[fvedlp.igfdbs(0)] = _indirect;
				vector.cpaspi(indirect);
			}
			fvdxee[] details = new fvdxee[fvedlp.igfdbs(1)];
			details[fvedlp.igfdbs(0)] = _details;
			vector.cpaspi(details);
			return new fvdxgi(vector);
		}
	}
}
