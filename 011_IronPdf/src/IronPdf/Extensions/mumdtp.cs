/*
 * Adds entries to a mumduh list and gives each plain mumdui entry a generated label. Every
 * constructor ends by calling ResetFont, which swaps the font in cquttl while keeping its size.
 * yqdvps wraps a string in a new mumdui and adds it, labels and adds a mumdui, and adds a nested
 * mumduh. It returns false-like results for any other object.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class mumdtp : mumduh
	{
		public mumdtp()
			: base(mumfwq.eyypbk(1) != 0)
		{
			ResetFont();
		}

		public mumdtp(int size)
			: base(mumfwq.eyypbk(1) != 0, size)
		{
			ResetFont();
		}

		public mumdtp(bool option, int size)
			: base(mumfwq.eyypbk(1) != 0, size)
		{
			cqutth = option;
			ResetFont();
		}

		protected void ResetFont()
		{
			// Read the size before the font is replaced, so the new font keeps the current size.
			float fontSize = cquttl.yixysr.whaixu;
			cquttl.yixysr = mumdtn.uugvou(mumfwt.eyypbu("", 57783), fontSize, mumfwq.eyypbk(0));
		}

		public override bool yqdvps(object obj)
		{
			mumdui item = obj as mumdui;
			if (item != null)
			{
				mumdtg label = new mumdtg(cquttk, cquttl.yixysr);
				// The label value comes from cquttc plus the current entry count, so each item
				// gets the next number. For example, with cquttc at 1 and two entries already
				// added, 3 is passed.
				label.nhgiet(mumejb.bvgfqb(cquttc + cquttg.Count, cqutth));
				label.nhgiet(cquttj);
				item.xlbxjd = label;
				item.exsxvc(cquttm, cquttb);
				item.wialyq = mumfwq.eyypbm(1);
				cquttg.Add(item);
				return mumfwq.eyypbk(1) != 0;
			}

			mumduh nested = obj as mumduh;
			if (nested != null)
			{
				// Lowering cquttc cancels out the count rise from adding this nested entry, so the
				// next mumdui gets the number it would have had without it.
				cquttc -= mumfwq.eyypbk(1);
				nested.vfekfg = nested.vfekfg + cquttm;
				cquttg.Add(nested);
				return mumfwq.eyypbk(1) != 0;
			}

			if (obj is string)
			{
				// Wrap the string so it goes through the labelling branch above.
				return yqdvps(new mumdui((string)obj));
			}
			return mumfwq.eyypbk(0) != 0;
		}
	}
}
