/*
 * Maps each named PdfSharpCore PageSize value to a new esyuyz built from two values looked up
 * through esyylg.vnctqo, and rejects any value it has no case for. The extension is one switch
 * with no shared state, and every case builds a fresh esyuyz, so each call returns its own
 * instance.
 */
using System;
using PdfSharpCore;
namespace IronPdf.Extensions
{
    internal static class esyulk
    {
        /// <summary>
        /// Within the A, RA and B series each size passes the previous size's first value as its
        /// own second value: A0 uses (115, 116) and A1 uses (117, 115). The same chaining runs from
        /// A0 to A5, RA0 to RA5 and B0 to B5.
        /// </summary>
        public static esyuyz suswnr(this PageSize pageSize)
        {
            switch (pageSize)
            {
                case PageSize.A0:
                    return new esyuyz(esyylg.vnctqo(115), esyylg.vnctqo(116));
                case PageSize.A1:
                    return new esyuyz(esyylg.vnctqo(117), esyylg.vnctqo(115));
                case PageSize.A2:
                    return new esyuyz(esyylg.vnctqo(118), esyylg.vnctqo(117));
                case PageSize.A3:
                    return new esyuyz(esyylg.vnctqo(119), esyylg.vnctqo(118));
                case PageSize.A4:
                    return new esyuyz(esyylg.vnctqo(120), esyylg.vnctqo(119));
                case PageSize.A5:
                    return new esyuyz(esyylg.vnctqo(121), esyylg.vnctqo(120));
                case PageSize.RA0:
                    return new esyuyz(esyylg.vnctqo(122), esyylg.vnctqo(123));
                case PageSize.RA1:
                    return new esyuyz(esyylg.vnctqo(124), esyylg.vnctqo(122));
                case PageSize.RA2:
                    return new esyuyz(esyylg.vnctqo(125), esyylg.vnctqo(124));
                case PageSize.RA3:
                    return new esyuyz(esyylg.vnctqo(126), esyylg.vnctqo(125));
                case PageSize.RA4:
                    return new esyuyz(esyylg.vnctqo(127), esyylg.vnctqo(126));
                case PageSize.RA5:
                    return new esyuyz(esyylg.vnctqo(128), esyylg.vnctqo(127));
                case PageSize.B0:
                    return new esyuyz(esyylg.vnctqo(129), esyylg.vnctqo(130));
                case PageSize.B1:
                    return new esyuyz(esyylg.vnctqo(131), esyylg.vnctqo(129));
                case PageSize.B2:
                    return new esyuyz(esyylg.vnctqo(132), esyylg.vnctqo(131));
                case PageSize.B3:
                    return new esyuyz(esyylg.vnctqo(133), esyylg.vnctqo(132));
                case PageSize.B4:
                    return new esyuyz(esyylg.vnctqo(134), esyylg.vnctqo(133));
                case PageSize.B5:
                    return new esyuyz(esyylg.vnctqo(135), esyylg.vnctqo(134));
                // Quarto, Foolscap and GovernmentLetter all pass 136 first and differ only in the
                // second value. Letter, Legal and Folio likewise all pass 141 first.
                case PageSize.Quarto:
                    return new esyuyz(esyylg.vnctqo(136), esyylg.vnctqo(137));
                case PageSize.Foolscap:
                    return new esyuyz(esyylg.vnctqo(136), esyylg.vnctqo(138));
                case PageSize.Executive:
                    return new esyuyz(esyylg.vnctqo(139), esyylg.vnctqo(137));
                case PageSize.GovernmentLetter:
                    return new esyuyz(esyylg.vnctqo(136), esyylg.vnctqo(140));
                case PageSize.Letter:
                    return new esyuyz(esyylg.vnctqo(141), esyylg.vnctqo(142));
                case PageSize.Legal:
                    return new esyuyz(esyylg.vnctqo(141), esyylg.vnctqo(143));
                // Ledger and Tabloid pass the same two values, 144 and 142, in opposite order, so
                // they differ only in which value comes first.
                case PageSize.Ledger:
                    return new esyuyz(esyylg.vnctqo(144), esyylg.vnctqo(142));
                case PageSize.Tabloid:
                    return new esyuyz(esyylg.vnctqo(142), esyylg.vnctqo(144));
                case PageSize.Post:
                    return new esyuyz(esyylg.vnctqo(145), esyylg.vnctqo(146));
                case PageSize.Crown:
                    return new esyuyz(esyylg.vnctqo(147), esyylg.vnctqo(148));
                case PageSize.LargePost:
                    return new esyuyz(esyylg.vnctqo(149), esyylg.vnctqo(150));
                case PageSize.Demy:
                    return new esyuyz(esyylg.vnctqo(151), esyylg.vnctqo(152));
                case PageSize.Medium:
                    return new esyuyz(esyylg.vnctqo(153), esyylg.vnctqo(154));
                case PageSize.Royal:
                    return new esyuyz(esyylg.vnctqo(147), esyylg.vnctqo(107));
                case PageSize.Elephant:
                    return new esyuyz(esyylg.vnctqo(155), esyylg.vnctqo(156));
                case PageSize.DoubleDemy:
                    return new esyuyz(esyylg.vnctqo(157), esyylg.vnctqo(158));
                case PageSize.QuadDemy:
                    return new esyuyz(esyylg.vnctqo(158), esyylg.vnctqo(159));
                // STMT and Statement both return the pair (160, 141), so either enum value yields
                // an equal result.
                case PageSize.STMT:
                    return new esyuyz(esyylg.vnctqo(160), esyylg.vnctqo(141));
                case PageSize.Folio:
                    return new esyuyz(esyylg.vnctqo(141), esyylg.vnctqo(138));
                case PageSize.Statement:
                    return new esyuyz(esyylg.vnctqo(160), esyylg.vnctqo(141));
                case PageSize.Size10x14:
                    return new esyuyz(esyylg.vnctqo(137), esyylg.vnctqo(143));
            }
            // Reached for any PageSize without a case above, including integers cast to the enum
            // that match no member. The caller gets an ArgumentException, not a default size.
            throw new ArgumentException(esyylf.vnctqi(604190), esyylf.vnctqi(604168));
        }
    }
}
