/*
 * Maps each listed PdfSharpCore page size to a dquuxc built from two values, each fetched by index
 * through dquyjj.rdaihk, and rejects every other size with an ArgumentException. The method keeps
 * no state, so calls can come in any order. Many indexes are shared between sizes, so changing one
 * index can change several sizes at once.
 */
using System;
using PdfSharpCore;

namespace IronPdf.Extensions {
internal static class dquujn
{
    /// <summary>
    /// The two indexes go into the constructor in a fixed order, so swapping them changes the
    /// result: Monarch gives (144, 142) and DLEnvelope gives (142, 144).
    /// </summary>
    public static dquuxc fewhtg(PdfSharpCore.PageSize pageSize)
    {
        switch (pageSize)
        {
            // Across the A series each size's second index is the next larger size's first: A0 is
            // (115, 116), A1 is (117, 115), A2 is (118, 117), and so on down to A5, which reuses
            // A4's 120.
            case PdfSharpCore.PageSize.A0:
                return new dquuxc(dquyjj.rdaihk(115), dquyjj.rdaihk(116));
            case PdfSharpCore.PageSize.A1:
                return new dquuxc(dquyjj.rdaihk(117), dquyjj.rdaihk(115));
            case PdfSharpCore.PageSize.A2:
                return new dquuxc(dquyjj.rdaihk(118), dquyjj.rdaihk(117));
            case PdfSharpCore.PageSize.A3:
                return new dquuxc(dquyjj.rdaihk(119), dquyjj.rdaihk(118));
            case PdfSharpCore.PageSize.A4:
                return new dquuxc(dquyjj.rdaihk(120), dquyjj.rdaihk(119));
            case PdfSharpCore.PageSize.A5:
                return new dquuxc(dquyjj.rdaihk(121), dquyjj.rdaihk(120));
            // B0 to B5 follow the same chain, since B1's second index 122 is B0's first; B6 starts
            // a new chain at (129, 130) that runs through B11.
            case PdfSharpCore.PageSize.B0:
                return new dquuxc(dquyjj.rdaihk(122), dquyjj.rdaihk(123));
            case PdfSharpCore.PageSize.B1:
                return new dquuxc(dquyjj.rdaihk(124), dquyjj.rdaihk(122));
            case PdfSharpCore.PageSize.B2:
                return new dquuxc(dquyjj.rdaihk(125), dquyjj.rdaihk(124));
            case PdfSharpCore.PageSize.B3:
                return new dquuxc(dquyjj.rdaihk(126), dquyjj.rdaihk(125));
            case PdfSharpCore.PageSize.B4:
                return new dquuxc(dquyjj.rdaihk(127), dquyjj.rdaihk(126));
            case PdfSharpCore.PageSize.B5:
                return new dquuxc(dquyjj.rdaihk(128), dquyjj.rdaihk(127));
            case PdfSharpCore.PageSize.B6:
                return new dquuxc(dquyjj.rdaihk(129), dquyjj.rdaihk(130));
            case PdfSharpCore.PageSize.B7:
                return new dquuxc(dquyjj.rdaihk(131), dquyjj.rdaihk(129));
            case PdfSharpCore.PageSize.B8:
                return new dquuxc(dquyjj.rdaihk(132), dquyjj.rdaihk(131));
            case PdfSharpCore.PageSize.B9:
                return new dquuxc(dquyjj.rdaihk(133), dquyjj.rdaihk(132));
            case PdfSharpCore.PageSize.B10:
                return new dquuxc(dquyjj.rdaihk(134), dquyjj.rdaihk(133));
            case PdfSharpCore.PageSize.B11:
                return new dquuxc(dquyjj.rdaihk(135), dquyjj.rdaihk(134));
            // Letter, Legal and Tabloid share the first index 136 and differ only in the second;
            // Ledger reuses Letter's 137 as its second.
            case PdfSharpCore.PageSize.Letter:
                return new dquuxc(dquyjj.rdaihk(136), dquyjj.rdaihk(137));
            case PdfSharpCore.PageSize.Legal:
                return new dquuxc(dquyjj.rdaihk(136), dquyjj.rdaihk(138));
            case PdfSharpCore.PageSize.Ledger:
                return new dquuxc(dquyjj.rdaihk(139), dquyjj.rdaihk(137));
            case PdfSharpCore.PageSize.Tabloid:
                return new dquuxc(dquyjj.rdaihk(136), dquyjj.rdaihk(140));
                
            // Index 141 is the first value for Comm10, Executive and Postcard, and the second for
            // Statement and Organizer5.
            case PdfSharpCore.PageSize.Comm10:
                return new dquuxc(dquyjj.rdaihk(141), dquyjj.rdaihk(142));
            case PdfSharpCore.PageSize.Executive:
                return new dquuxc(dquyjj.rdaihk(141), dquyjj.rdaihk(143));
            case PdfSharpCore.PageSize.Monarch:
                return new dquuxc(dquyjj.rdaihk(144), dquyjj.rdaihk(142));
            case PdfSharpCore.PageSize.DLEnvelope:
                return new dquuxc(dquyjj.rdaihk(142), dquyjj.rdaihk(144));
            case PdfSharpCore.PageSize.C5:
                return new dquuxc(dquyjj.rdaihk(145), dquyjj.rdaihk(146));
            case PdfSharpCore.PageSize.C3:
                return new dquuxc(dquyjj.rdaihk(147), dquyjj.rdaihk(148));
            case PdfSharpCore.PageSize.C4:
                return new dquuxc(dquyjj.rdaihk(149), dquyjj.rdaihk(150));
            case PdfSharpCore.PageSize.C6:
                return new dquuxc(dquyjj.rdaihk(151), dquyjj.rdaihk(152));
            case PdfSharpCore.PageSize.C65:
                return new dquuxc(dquyjj.rdaihk(153), dquyjj.rdaihk(154));
            // C7 shares its first index 147 with C3; its second, 107, is the only index in this
            // switch below 115.
            case PdfSharpCore.PageSize.C7:
                return new dquuxc(dquyjj.rdaihk(147), dquyjj.rdaihk(107));
            case PdfSharpCore.PageSize.C8:
                return new dquuxc(dquyjj.rdaihk(155), dquyjj.rdaihk(156));
            case PdfSharpCore.PageSize.Standard52x84:
                return new dquuxc(dquyjj.rdaihk(157), dquyjj.rdaihk(158));
            case PdfSharpCore.PageSize.Standard44x68:
                return new dquuxc(dquyjj.rdaihk(158), dquyjj.rdaihk(159));
            // Statement and Organizer5 yield the same pair (160, 141).
            case PdfSharpCore.PageSize.Statement:
                return new dquuxc(dquyjj.rdaihk(160), dquyjj.rdaihk(141));

            case PdfSharpCore.PageSize.Postcard:
                return new dquuxc(dquyjj.rdaihk(141), dquyjj.rdaihk(138));
            case PdfSharpCore.PageSize.Organizer5:
                return new dquuxc(dquyjj.rdaihk(160), dquyjj.rdaihk(141));
            case PdfSharpCore.PageSize.Folio:
                return new dquuxc(dquyjj.rdaihk(137), dquyjj.rdaihk(143));

            // Any enum value without a case ends here, including integers cast to PageSize that
            // lie outside the enum; the message and the parameter name both come from
            // dquyji.rdaihe.
            default:
                throw new System.ArgumentException(dquyji.rdaihe(572400), dquyji.rdaihe(572390));
        }
    }
}
}
