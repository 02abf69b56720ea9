/*
 * Maps a PdfSharpCore PageSize to a new jydayz built from two jydelg.ayeg lookups, with one switch
 * case per supported size. Each case calls ayeg with fixed indexes, so the index pair alone
 * decides the result for a size, and several sizes share indexes. Any PageSize value without a
 * case reaches the default branch and throws ArgumentException. This includes an integer cast to
 * PageSize that is outside the enum.
 */
using PdfSharpCore;

namespace IronPdf.Extensions
{
    internal static class jydalk
    {
        /// <summary>
        /// Holds no state. A given PageSize always builds its jydayz from the same index pair, and
        /// each call returns a new instance.
        /// </summary>
        public static jydayz vaycbh(PageSize pageSize)
        {
            switch (pageSize)
            {
                case PageSize.A0:
                    return new jydayz(jydelg.ayeg(113), jydelg.ayeg(114));
                // In the A series each size passes the previous size's first index as its second.
                // For example, A1 takes 113 second, which A0 took first. The RA and B cases below
                // chain the same way.
                case PageSize.A1:
                    return new jydayz(jydelg.ayeg(115), jydelg.ayeg(113));
                case PageSize.A2:
                    return new jydayz(jydelg.ayeg(116), jydelg.ayeg(115));
                case PageSize.A3:
                    return new jydayz(jydelg.ayeg(117), jydelg.ayeg(116));
                case PageSize.A4:
                    return new jydayz(jydelg.ayeg(118), jydelg.ayeg(117));
                case PageSize.A5:
                    return new jydayz(jydelg.ayeg(119), jydelg.ayeg(118));
                case PageSize.RA0:
                    return new jydayz(jydelg.ayeg(120), jydelg.ayeg(121));
                case PageSize.RA1:
                    return new jydayz(jydelg.ayeg(122), jydelg.ayeg(120));
                case PageSize.RA2:
                    return new jydayz(jydelg.ayeg(123), jydelg.ayeg(122));
                case PageSize.RA3:
                    return new jydayz(jydelg.ayeg(124), jydelg.ayeg(123));
                case PageSize.RA4:
                    return new jydayz(jydelg.ayeg(125), jydelg.ayeg(124));
                case PageSize.RA5:
                    return new jydayz(jydelg.ayeg(126), jydelg.ayeg(125));
                case PageSize.B0:
                    return new jydayz(jydelg.ayeg(127), jydelg.ayeg(128));
                case PageSize.B1:
                    return new jydayz(jydelg.ayeg(129), jydelg.ayeg(127));
                case PageSize.B2:
                    return new jydayz(jydelg.ayeg(130), jydelg.ayeg(129));
                case PageSize.B3:
                    return new jydayz(jydelg.ayeg(131), jydelg.ayeg(130));
                case PageSize.B4:
                    return new jydayz(jydelg.ayeg(132), jydelg.ayeg(131));
                case PageSize.B5:
                    return new jydayz(jydelg.ayeg(133), jydelg.ayeg(132));
                // Quarto, Foolscap and GovernmentLetter share first index 134. Quarto and
                // Executive share second index 135.
                case PageSize.Quarto:
                    return new jydayz(jydelg.ayeg(134), jydelg.ayeg(135));
                case PageSize.Foolscap:
                    return new jydayz(jydelg.ayeg(134), jydelg.ayeg(136));
                case PageSize.Executive:
                    return new jydayz(jydelg.ayeg(137), jydelg.ayeg(135));
                case PageSize.GovernmentLetter:
                    return new jydayz(jydelg.ayeg(134), jydelg.ayeg(138));
                // Letter, Legal and Folio all take index 139 first and differ only in the second
                // index.
                case PageSize.Letter:
                    return new jydayz(jydelg.ayeg(139), jydelg.ayeg(140));
                case PageSize.Legal:
                    return new jydayz(jydelg.ayeg(139), jydelg.ayeg(141));
                // Ledger and Tabloid use the same two indexes, 142 and 140, in swapped order.
                case PageSize.Ledger:
                    return new jydayz(jydelg.ayeg(142), jydelg.ayeg(140));
                case PageSize.Tabloid:
                    return new jydayz(jydelg.ayeg(140), jydelg.ayeg(142));
                case PageSize.Post:
                    return new jydayz(jydelg.ayeg(143), jydelg.ayeg(144));
                case PageSize.Crown:
                    return new jydayz(jydelg.ayeg(145), jydelg.ayeg(146));
                case PageSize.LargePost:
                    return new jydayz(jydelg.ayeg(147), jydelg.ayeg(148));
                case PageSize.Demy:
                    return new jydayz(jydelg.ayeg(149), jydelg.ayeg(150));
                case PageSize.Medium:
                    return new jydayz(jydelg.ayeg(151), jydelg.ayeg(152));
                // Royal reuses Crown's first index 145 but takes 105 second. No other case here
                // passes 105.
                case PageSize.Royal:
                    return new jydayz(jydelg.ayeg(145), jydelg.ayeg(105));
                case PageSize.Elephant:
                    return new jydayz(jydelg.ayeg(153), jydelg.ayeg(154));
                case PageSize.DoubleDemy:
                    return new jydayz(jydelg.ayeg(155), jydelg.ayeg(156));
                case PageSize.QuadDemy:
                    return new jydayz(jydelg.ayeg(156), jydelg.ayeg(157));
                // STMT and Statement, below, pass identical indexes, 158 and 139, so they are
                // built from the same arguments.
                case PageSize.STMT:
                    return new jydayz(jydelg.ayeg(158), jydelg.ayeg(139));
                case PageSize.Folio:
                    return new jydayz(jydelg.ayeg(139), jydelg.ayeg(136));
                case PageSize.Statement:
                    return new jydayz(jydelg.ayeg(158), jydelg.ayeg(139));
                case PageSize.Size10x14:
                    return new jydayz(jydelg.ayeg(135), jydelg.ayeg(141));
                // Reached for any PageSize with no case above. Both the message and the parameter
                // name come from jydelf.pobmof lookups.
                default:
                    throw new System.ArgumentException(jydelf.pobmof(370858), jydelf.pobmof(370872));
            }
        }
    }
}
