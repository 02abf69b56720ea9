/*
 * Maps a VerticalAlignment to its StringTable text. Every value other than Top and Bottom,
 * including undefined ones, gets the Middle string.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal static class VerticalAlignmentExtensions
{
    internal static string ToAlignmentString(this VerticalAlignment verticalAlignment) => verticalAlignment switch
    {
        VerticalAlignment.Top => StringTable.Get(179700),
        VerticalAlignment.Bottom => StringTable.Get(179688),
        VerticalAlignment.Middle => StringTable.Get(179683),
        _ => StringTable.Get(179683)
    };
}
