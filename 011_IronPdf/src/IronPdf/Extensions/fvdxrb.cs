/*
 * Pairs an fvdxga with an fvdxen collection, read from the first two sequence slots that
 * fvedlp.igfdbs indexes. oiiooj takes an existing instance or a sequence and throws on anything
 * else, including null. oiiool converts the stored entries to fvdxrh on each call, and yycwsq
 * writes both fields back, in the order they were read, as a two-element fvdxgi.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdxrb : fvdxee
	{
		private readonly fvdxga _integer;

		private readonly fvdxen _entries;

		private fvdxrb(fvdxen sequence)
		{
			_integer = fvdxga.rhtqrk(sequence[fvedlp.igfdbs(0)]);
			_entries = fvdxen.kkamxu(sequence[fvedlp.igfdbs(1)]);
		}

		public static fvdxrb oiiooj(object obj)
		{
			if (obj is fvdxrb)
			{
				return (fvdxrb)obj;
			}
			if (obj is fvdxen)
			{
				return new fvdxrb((fvdxen)obj);
			}
			throw new ArgumentException(fvedlo.igfdbp(436781) + fvdvol.cfjahw(obj), fvedlo.igfdbp(436796));
		}

		public fvdxga bkyuji => _integer;

		public fvdxrh[] oiiool()
		{
			// A missing collection gives null rather than an empty array. Otherwise each entry
			// goes through fvdxrh.geyssj, which throws unless the entry is an fvdxrh or a
			// sequence.
			if (_entries == null)
			{
				return null;
			}
			fvdxrh[] result = new fvdxrh[_entries.faxlyj];
			for (int index = fvedlp.igfdbs(0); index != result.Length; index += fvedlp.igfdbs(1))
			{
				result[index] = fvdxrh.geyssj(_entries[index]);
			}
			return result;
		}

		public override fvdxej yycwsq()
		{
			fvdxee[] array = new fvdxee[fvedlp.igfdbs(2)];
			array[fvedlp.igfdbs(0)] = _integer;
			array[fvedlp.igfdbs(1)] = _entries;
			return new fvdxgi(array);
		}
	}
}
