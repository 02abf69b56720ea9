/*
 * Maps each PdfSharpCore PageSize value listed below to a new lvmulq built from two values that
 * lvmxrj.aybw looks up by number. Any other value is rejected with an ArgumentException. The
 * method holds no state, so each call depends only on its argument and on lvmxrj.aybw.
 */
using PdfSharpCore;

namespace IronPdf.Extensions
{
    internal static class lvmtzz
    {
        public static lvmulq lrfakb(PageSize pageSize)
		{
			switch (pageSize)
			{
			// Within the A, RA and B series, each smaller size reuses the previous size's first
			// key as its second key. For example, A0 takes keys 113 and 114, A1 takes 115 and 113,
			// and A2 takes 116 and 115, so changing one key affects two adjacent sizes.
			case PageSize.A0:
				return new lvmulq(lvmxrj.aybw(113), lvmxrj.aybw(114));
			case PageSize.A1:
				return new lvmulq(lvmxrj.aybw(115), lvmxrj.aybw(113));
			case PageSize.A2:
				return new lvmulq(lvmxrj.aybw(116), lvmxrj.aybw(115));
			case PageSize.A3:
				return new lvmulq(lvmxrj.aybw(117), lvmxrj.aybw(116));
			case PageSize.A4:
				return new lvmulq(lvmxrj.aybw(118), lvmxrj.aybw(117));
			case PageSize.A5:
				return new lvmulq(lvmxrj.aybw(119), lvmxrj.aybw(118));
			case PageSize.RA0:
				return new lvmulq(lvmxrj.aybw(120), lvmxrj.aybw(121));
			case PageSize.RA1:
				return new lvmulq(lvmxrj.aybw(122), lvmxrj.aybw(120));
			case PageSize.RA2:
				return new lvmulq(lvmxrj.aybw(123), lvmxrj.aybw(122));
			case PageSize.RA3:
				return new lvmulq(lvmxrj.aybw(124), lvmxrj.aybw(123));
			case PageSize.RA4:
				return new lvmulq(lvmxrj.aybw(125), lvmxrj.aybw(124));
			case PageSize.RA5:
				return new lvmulq(lvmxrj.aybw(126), lvmxrj.aybw(125));
			case PageSize.B0:
				return new lvmulq(lvmxrj.aybw(127), lvmxrj.aybw(128));
			case PageSize.B1:
				return new lvmulq(lvmxrj.aybw(129), lvmxrj.aybw(127));
			case PageSize.B2:
				return new lvmulq(lvmxrj.aybw(130), lvmxrj.aybw(129));
			case PageSize.B3:
				return new lvmulq(lvmxrj.aybw(131), lvmxrj.aybw(130));
			case PageSize.B4:
				return new lvmulq(lvmxrj.aybw(132), lvmxrj.aybw(131));
			case PageSize.B5:
				return new lvmulq(lvmxrj.aybw(133), lvmxrj.aybw(132));
			case PageSize.Quarto:
				return new lvmulq(lvmxrj.aybw(134), lvmxrj.aybw(135));
			case PageSize.Foolscap:
				return new lvmulq(lvmxrj.aybw(134), lvmxrj.aybw(136));
			case PageSize.Executive:
				return new lvmulq(lvmxrj.aybw(137), lvmxrj.aybw(135));
			case PageSize.GovernmentLetter:
				return new lvmulq(lvmxrj.aybw(134), lvmxrj.aybw(138));
			case PageSize.Letter:
				return new lvmulq(lvmxrj.aybw(139), lvmxrj.aybw(140));
			case PageSize.Legal:
				return new lvmulq(lvmxrj.aybw(139), lvmxrj.aybw(141));
			case PageSize.Ledger:
				return new lvmulq(lvmxrj.aybw(142), lvmxrj.aybw(140));
			// Tabloid passes the same two keys as Ledger in the opposite order, 140 then 142
			// against 142 then 140, so the two results differ only in which value comes first.
			case PageSize.Tabloid:
				return new lvmulq(lvmxrj.aybw(140), lvmxrj.aybw(142));
			case PageSize.Post:
				return new lvmulq(lvmxrj.aybw(143), lvmxrj.aybw(144));
			case PageSize.Crown:
				return new lvmulq(lvmxrj.aybw(145), lvmxrj.aybw(146));
			case PageSize.LargePost:
				return new lvmulq(lvmxrj.aybw(147), lvmxrj.aybw(148));
			case PageSize.Demy:
				return new lvmulq(lvmxrj.aybw(149), lvmxrj.aybw(150));
			case PageSize.Medium:
				return new lvmulq(lvmxrj.aybw(151), lvmxrj.aybw(152));
			case PageSize.Royal:
				return new lvmulq(lvmxrj.aybw(145), lvmxrj.aybw(105));
			case PageSize.Elephant:
				return new lvmulq(lvmxrj.aybw(153), lvmxrj.aybw(154));
			case PageSize.DoubleDemy:
				return new lvmulq(lvmxrj.aybw(155), lvmxrj.aybw(156));
			case PageSize.QuadDemy:
				return new lvmulq(lvmxrj.aybw(156), lvmxrj.aybw(157));
			case PageSize.STMT:
				return new lvmulq(lvmxrj.aybw(158), lvmxrj.aybw(139));
			case PageSize.Folio:
				return new lvmulq(lvmxrj.aybw(139), lvmxrj.aybw(136));
			// Statement repeats STMT exactly, with keys 158 and 139, so both members give equal
			// results; Folio also uses key 139, but as its first value.
			case PageSize.Statement:
				return new lvmulq(lvmxrj.aybw(158), lvmxrj.aybw(139));
			case PageSize.Size10x14:
				return new lvmulq(lvmxrj.aybw(135), lvmxrj.aybw(141));
			// An unlisted value such as (PageSize)999 ends here and yields the message "The member
			// '999' is not mapped." with the parameter name pageSize.
			default:
				throw new System.ArgumentException("The member '" + pageSize + "' is not mapped.", "pageSize");
			}
		}
	}
}
