/*
 * Holds page layout settings for an owner that is passed to the base constructor: a landscape
 * flag, four integer margins, a page height and a page width. Each margin and page dimension has a
 * getter and a setter method that read or write its field directly. The defaults come from
 * seyvvw.vgnykc. Thirteen static byte arrays are built once, when the type loads, through
 * seytsp.dvydvm.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytyg : seytvi, seytvg, seytvf, seytti
	{
		/// <summary>
		/// The keyword arrays are static, so every instance shares the same thirteen arrays rather
		/// than building its own.
		/// </summary>
		private static readonly byte[] keywordBytes1 = seytsp.dvydvm(seyvvz.vgnykm("", 59610));

		private static readonly byte[] keywordBytes2 = seytsp.dvydvm(seyvvz.vgnykm("", 61368));

		private static readonly byte[] keywordBytes3 = seytsp.dvydvm(seyvvz.vgnykm("", 60301));

		private static readonly byte[] keywordBytes4 = seytsp.dvydvm(seyvvz.vgnykm("", 58274));

		private static readonly byte[] keywordBytes5 = seytsp.dvydvm(seyvvz.vgnykm("", 63732));

		private static readonly byte[] keywordBytes6 = seytsp.dvydvm(seyvvz.vgnykm("", 62518));

		private static readonly byte[] keywordBytes7 = seytsp.dvydvm(seyvvz.vgnykm("", 58709));

		private static readonly byte[] keywordBytes8 = seytsp.dvydvm(seyvvz.vgnykm("", 63027));

		private static readonly byte[] keywordBytes9 = seytsp.dvydvm(seyvvz.vgnykm("", 59098));

		private static readonly byte[] keywordBytes10 = seytsp.dvydvm(seyvvz.vgnykm("", 58117));

		private static readonly byte[] keywordBytes11 = seytsp.dvydvm(seyvvz.vgnykm("", 60437));

		private static readonly byte[] keywordBytes12 = seytsp.dvydvm(seyvvz.vgnykm("", 60290));

		private static readonly byte[] keywordBytes13 = seytsp.dvydvm(seyvvz.vgnykm("", 61543));

		private bool isLandscape;

		/// <summary>
		/// The first and fourth margins use the same default argument, 2565, and the second and
		/// third use 3936, so each of those pairs starts out equal.
		/// </summary>
		private int firstMargin = seyvvw.vgnykc(2565);

		private int secondMargin = seyvvw.vgnykc(3936);

		private int thirdMargin = seyvvw.vgnykc(3936);

		private int fourthMargin = seyvvw.vgnykc(2565);

		private int pageHeight = seyvvw.vgnykc(3941);

		private int pageWidth = seyvvw.vgnykc(3942);

		public seytyg(seytya owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Checks ndulwu first with seytrj.yhradu and compares cfrbow only when that check passes;
		/// otherwise the result is seyvvw.vgnykc(0) != 0 and not a comparison.
		/// </summary>
		private static bool SizesMatch(seyttv size, seyttv other)
		{
			int a;
			if (seytrj.yhradu(size.ndulwu, other.ndulwu))
			{
				a = 0;
			}
			else
			{
				a = 1;
			}
			if (a == 0)
			{
				return seytrj.yhradu(size.cfrbow, other.cfrbow);
			}
			return seyvvw.vgnykc(0) != 0;
		}

		public int ehxkud()
		{
			return firstMargin;
		}

		public int ehxkue()
		{
			return secondMargin;
		}

		public int ehxkuf()
		{
			return thirdMargin;
		}

		public int ehxkug()
		{
			return fourthMargin;
		}

		public int ehxkuh()
		{
			return pageHeight;
		}

		public int ehxkui()
		{
			return pageWidth;
		}

		/// <summary>
		/// The setters store the value exactly as given and reject nothing, including zero or
		/// negative values.
		/// </summary>
		public void ehxkuj(int value)
		{
			firstMargin = value;
		}

		public void ehxkuk(int value)
		{
			secondMargin = value;
		}

		public void ehxkul(int value)
		{
			thirdMargin = value;
		}

		public void ehxkum(int value)
		{
			fourthMargin = value;
		}

		public void ehxkun(int value)
		{
			pageHeight = value;
		}

		public void ehxkup(int value)
		{
			pageWidth = value;
		}

		public override void ydujlp(Stream bfhm)
		{
		}
	}
}
