/*
 * Maps a PageSize enum value to a width-and-height XSize through a two-level split on its integer
 * value, with every bound and dimension taken from xmuzqi lookups. Values that match no case throw
 * ArgumentException. Deg2Rad is the degrees-to-radians factor, pi over 180.
 */
namespace IronPdf.Extensions
{
    using System;

    internal static class PageSizes
    {
        public const double Deg2Rad = 0.017453292519943295;

        /// <summary>
        /// Gets the page sizes for different formats.
        /// </summary>
        public static PdfSharp.Drawing.XSize ToSize(PdfSharp.PageSize pageSize)
        {
            int value = (int)pageSize;
            // Values above the dmgoao(82) bound go to the upper table and all others go to the
            // lower one, where dmgoao(82) itself is matched last.
            if (value > xmuzqi.dmgoao(82))
            {
                if (value == xmuzqi.dmgoao(83))
                    return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(192), xmuzqi.dmgoar(190));

                // Cases are offsets from dmgoao(42). Offsets 1 and 3 break out and reach the
                // throw, while negative or larger offsets fall through to the nested switch.
                switch (value - xmuzqi.dmgoao(42))
                {
                    case 0: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(193), xmuzqi.dmgoar(194));
                    case 1:
                    case 3:
                        break;
                    case 2: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(139), xmuzqi.dmgoar(137));
                    case 4: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(141), xmuzqi.dmgoar(142));
                    case 5: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(141), xmuzqi.dmgoar(143));
                    // Offsets 6 and 7 use the same two dimensions swapped, which gives one size in
                    // both orientations.
                    case 6: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(144), xmuzqi.dmgoar(142));
                    case 7: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(142), xmuzqi.dmgoar(144));
                    default:
                        switch (value - xmuzqi.dmgoao(54))
                        {
                            case 0: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(141), xmuzqi.dmgoar(138));
                            case 1: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(160), xmuzqi.dmgoar(141));
                            case 2: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(137), xmuzqi.dmgoar(143));
                        }
                        break;
                }
            }
            else
            {
                switch (value - xmuzqi.dmgoao(1))
                {
                    // Each following case reuses the previous case's width lookup as its height,
                    // so these sizes form a chain.
                    case 0: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(187), xmuzqi.dmgoar(188));
                    case 1: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(117), xmuzqi.dmgoar(187));
                    case 2: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(189), xmuzqi.dmgoar(117));
                    case 3: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(119), xmuzqi.dmgoar(189));
                    case 4: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(120), xmuzqi.dmgoar(119));
                    case 5: return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(121), xmuzqi.dmgoar(120));
                }

                if (value == xmuzqi.dmgoao(82))
                    return new PdfSharp.Drawing.XSize(xmuzqi.dmgoar(190), xmuzqi.dmgoar(191));
            }
            throw new System.ArgumentException("pageSize");
        }
    }
}
