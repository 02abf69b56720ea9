/*
 * Reads a sequence that may start with a tagged fvdxrf reference, followed by an fvdxhx identifier
 * and an fvdxfp value. A cursor index steps past the optional reference so the remaining fields
 * are read from the right slots. beiyjt accepts an instance or a sequence, and beiyju first
 * unwraps a tagged object via fvdxen.kkamxv. yycwsq rebuilds the same layout and writes the
 * reference, again wrapped in an fvdxgq, only when it is present.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxre : fvdxee
	{
		private readonly fvdxrf _reference;

		private readonly fvdxhx _identifier;

		private readonly fvdxfp _value;

		private fvdxre(fvdxen sequence)
		{
			int index = fvedlp.igfdbs(0);
			// Only a tagged first element counts as the reference. Otherwise index stays put, the
			// identifier is read from the first slot, and _reference stays null.
			if (sequence[index] is fvdxes)
			{
				fvdxes taggedObject = (fvdxes)(object)sequence[index];
				index += fvedlp.igfdbs(1);
				// A tagged first element must carry tag 0; any other tag throws with the tag
				// number in the message.
				if (taggedObject.wvivmh != 0)
				{
					throw new ArgumentException(string.Concat((object)fvedlo.igfdbp(436724), (object)taggedObject.wvivmh), fvedlo.igfdbp(436698));
				}
				_reference = fvdxrf.umysvr(taggedObject.scshrb());
			}
			// The identifier and value are read from the two slots after the cursor. With a
			// reference present, that means the two elements that follow it.
			_identifier = fvdxhx.emuyit(sequence[index]);
			index += fvedlp.igfdbs(1);
			_value = fvdxfp.rxphic(sequence[index]);
		}

		public static fvdxre beiyjt(object obj)
		{
			if (obj is fvdxre)
			{
				return (fvdxre)obj;
			}
			if (obj is fvdxen)
			{
				return new fvdxre((fvdxen)obj);
			}
			throw new ArgumentException(fvedlo.igfdbp(436702) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436653));
		}

		public static fvdxre beiyju(fvdxes taggedObject, bool explicitly)
		{
			return beiyjt(fvdxen.kkamxv(taggedObject, explicitly));
		}

		public fvdxre(fvdxrf reference, fvdxhx identifier, fvdxfp value)
		{
			_reference = reference;
			_identifier = identifier;
			_value = value;
		}

		public fvdxrf tastho => _reference;

		public fvdxhx tasthp => _identifier;

		public fvdxfp tasthq => _value;

		public override fvdxej yycwsq()
		{
			fvdxef vector = new fvdxef(Array.Empty<fvdxee>());
			// Leaving the reference out when it is null keeps the output readable by the private
			// constructor, which treats an untagged first element as the identifier.
			if (_reference != null)
			{
				fvdxee[] tagged = new fvdxee[fvedlp.igfdbs(1)];
				tagged[fvedlp.igfdbs(0)] = new fvdxgq(fvedlp.igfdbs(0) != 0, fvedlp.igfdbs(0), (fvdxee)_reference);
				vector.cpaspi(tagged);
			}
			fvdxee[] identifier = new fvdxee[fvedlp.igfdbs(1)];
			identifier[fvedlp.igfdbs(0)] = _identifier;
			vector.cpaspi(identifier);
			fvdxee[] value = new fvdxee[fvedlp.igfdbs(1)];
			value[fvedlp.igfdbs(0)] = _value;
			vector.cpaspi(value);
			return new fvdxgi(vector);
		}
	}
}
