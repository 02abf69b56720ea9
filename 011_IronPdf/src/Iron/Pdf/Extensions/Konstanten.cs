/*
 * Holds two settable static lookup tables, both null until assigned.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

internal static class Konstanten
{
    public static Dictionary<string, int[]>? NamesToIndex { get; set; }

    public static Dictionary<string, string>? GeneratedFontNames { get; set; }
}
