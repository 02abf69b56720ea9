/*
 * Collects numeric values from a stream of dttkjc items into pending fields, choosing the field by
 * comparing the item's xgrktw against string constants. xsdyul, and xsdyun when given one
 * particular code, call CommitEntry. CommitEntry builds a dttkbp from the first three values and
 * stores it under the current index, in target, in the local table, or in both. It then clears the
 * pending fields and advances the index. Stored entries are read back by key through tktofy.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal class dttkjj : dttkji
	{
		/// <summary>
		/// Taken from the source's afcj(); it receives committed entries only while mjnrbx.afcr()
		/// is true.
		/// </summary>
		private dttkka target = null;

		/// <summary>
		/// Running counter whose string form becomes the key of each committed entry.
		/// </summary>
		private int index = dttmln.egwpxv(0);

		private int firstValue = -1;

		private int secondValue = -1;

		private int thirdValue = -1;

		private int fourthValue = dttmln.egwpxv(29);

		private int fifthValue = dttmln.egwpxv(29);

		private int extraValue = -1;

		private Hashtable entries = null;

		public dttkjj()
			: base((dttkkb)null)
		{
			entries = new Hashtable();
			index = dttmln.egwpxv(0);
		}

		public dttkjj(dttkkb source)
			: base(source)
		{
			entries = new Hashtable();
			index = dttmln.egwpxv(0);
			target = source.afcj();
			xsdyup();
		}

		/// <summary>
		/// Rebinds to a new source, discarding earlier entries and restarting the key counter.
		/// </summary>
		public override void xsdyui(dttkkb source)
		{
			mjnrbx = source;
			index = dttmln.egwpxv(0);
			entries = new Hashtable();
			xsdyup();
			target = source.afcj();
		}

		public override bool xsdyuk()
		{
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyuj()
		{
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyul()
		{
			CommitEntry();
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyum()
		{
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyun(int code)
		{
			// Only the low 16 bits of code take part in the comparison.
			ushort value = (ushort)code;
			if (value == dttmln.egwpxv(46))
			{
				CommitEntry();
			}
			return dttmln.egwpxv(2) != 0;
		}

		public override bool xsdyuo(dttkjc item)
		{
			if (item.xgrktw.Equals(dttmlo.bbcvlm("", 57474)))
			{
				SetThirdValue(item.ajmgtw());
			}
			if (item.xgrktw.Equals(dttmlo.bbcvlm("", 58685)))
			{
				SetFirstValue(item.ajmgtw());
			}
			if (item.xgrktw.Equals(dttmlo.bbcvlm("", 61409)))
			{
				SetSecondValue(item.ajmgtw());
			}
			if (item.xgrktw.Equals(dttmlo.bbcvlm("", 57537)))
			{
				SetFifthValue(item.ajmgtw());
			}
			if (item.xgrktw.Equals(dttmlo.bbcvlm("", 60038)))
			{
				SetFourthValue(item.ajmgtw());
			}
			return dttmln.egwpxv(2) != 0;
		}

		public override void xsdyup()
		{
			firstValue = -1;
			thirdValue = -1;
			extraValue = -1;
			secondValue = -1;
			fourthValue = dttmln.egwpxv(29);
			fifthValue = dttmln.egwpxv(29);
		}

		private void CommitEntry()
		{
			// -1 marks a value not set since the last reset, so all three values are required
			// before anything is stored.
			if (firstValue != -1 && secondValue != -1 && thirdValue != -1)
			{
				if (mjnrbx != null && target != null && mjnrbx.afcr())
				{
					target.epfdly(index.ToString(), new dttkbp(firstValue, secondValue, thirdValue));
				}
				// With no source attached, entries always go to the local table.
				if (mjnrbx == null || mjnrbx.afco())
				{
					entries[index.ToString()] = new dttkbp(firstValue, secondValue, thirdValue);
				}
			}
			// The reset and the counter advance happen even when nothing was stored, so keys can
			// have gaps.
			xsdyup();
			index += dttmln.egwpxv(2);
		}

		private void SetFirstValue(int value)
		{
			if (value < dttmln.egwpxv(0) || value > dttmln.egwpxv(29))
			{
				return;
			}
			firstValue = value;
		}

		private void SetSecondValue(int value)
		{
			if (value < dttmln.egwpxv(0) || value > dttmln.egwpxv(29))
			{
				return;
			}
			secondValue = value;
		}

		private void SetThirdValue(int value)
		{
			if (value < dttmln.egwpxv(0) || value > dttmln.egwpxv(29))
			{
				return;
			}
			thirdValue = value;
		}

		private void SetFourthValue(int value)
		{
			if (value < dttmln.egwpxv(0) || value > dttmln.egwpxv(29))
			{
				return;
			}
			fourthValue = value;
			// Setting this below the upper bound resets fifthValue to that bound, and
			// SetFifthValue does the reverse, so at most one of the two is below it.
			if (value < dttmln.egwpxv(29))
			{
				fifthValue = dttmln.egwpxv(29);
			}
		}

		private void SetFifthValue(int value)
		{
			if (value < dttmln.egwpxv(0) || value > dttmln.egwpxv(29))
			{
				return;
			}
			fifthValue = value;
			if (value < dttmln.egwpxv(29))
			{
				fourthValue = dttmln.egwpxv(29);
			}
		}

		public dttkbp tktofy(string key)
		{
			// The Hashtable indexer yields null for a missing key, so an unknown key returns null.
			return (dttkbp)entries[key];
		}
	}
}
