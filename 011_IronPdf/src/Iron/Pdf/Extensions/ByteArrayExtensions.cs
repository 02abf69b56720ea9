/*
 * Scans a byte buffer for each "<xfdf" start and the first "</xfdf>" found from there, then
 * inspects what follows that closing tag. If a '<' comes after optional whitespace, the run of
 * name characters and whitespace behind it must end at a double quote; otherwise an
 * IronPdfProductException is thrown whose message reports the offset just past the closing tag and
 * its whitespace. Null or empty input, and input with no open tag, returns without error.
 */
using System;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Extension methods for byte arrays to validate XFDF data
/// </summary>
internal static class ByteArrayExtensions
{
    private static readonly byte[] XfdfOpenTag = System.Text.Encoding.ASCII.GetBytes("<xfdf");
    private static readonly byte[] XfdfCloseTag = System.Text.Encoding.ASCII.GetBytes("</xfdf>");

    public static void ValidateXfdf(byte[] data)
    {
        if (data == null || data.Length == 0)
            return;

        int searchStart = 0;
        while (true)
        {
            int openTagIndex = IndexOf(data, XfdfOpenTag, searchStart);
            if (openTagIndex < 0)
                return;

            // Moving past the current open tag means each pass finds a later match, so the loop
            // ends once IndexOf returns -1.
            searchStart = openTagIndex + XfdfOpenTag.Length;
            int closeTagIndex = IndexOf(data, XfdfCloseTag, openTagIndex);
            if (closeTagIndex >= 0)
            {
                int afterClose = closeTagIndex + XfdfCloseTag.Length;
                afterClose = SkipWhitespace(data, afterClose);

                if (afterClose < data.Length && data[afterClose] == (byte)'<')
                {
                    int nextTagStart = afterClose + 1;

                    // Example: after "</xfdf> <a b=" the scan stops at '=' and throws; after
                    // "</xfdf><a \"" it stops at the quote and the search continues.
                    while (nextTagStart < data.Length &&
                           (IsNameChar(data[nextTagStart]) || IsWhitespace(data[nextTagStart])))
                    {
                        nextTagStart++;
                    }
                    if (nextTagStart >= data.Length || data[nextTagStart] != (byte)'"')
                    {
                        throw new IronPdf.Exceptions.IronPdfProductException(
                            "Maximum file size is " + afterClose + " bytes.");
                    }
                }
            }
        }
    }

    private static int SkipWhitespace(byte[] data, int index)
    {
        while (index < data.Length && IsWhitespace(data[index]))
        {
            index++;
        }
        return index;
    }

    private static bool IsWhitespace(byte value)
    {
        return value == (byte)'\t' || value == (byte)'\n' || value == (byte)'\r' ||
               value == (byte)'\f' || value == (byte)' ' || value == (byte)'\0';
    }

    private static bool IsNameChar(byte value)
    {
        return (value >= (byte)'A' && value <= (byte)'Z') ||
               (value >= (byte)'a' && value <= (byte)'z') ||
               value == (byte)'-' || value == (byte)'_' || value == (byte)'#' ||
               (value >= (byte)'0' && value <= (byte)'9');
    }

    private static int IndexOf(byte[] data, byte[] pattern, int startIndex)
    {
        // When the pattern is longer than the remaining data, end falls below the start index, so
        // the loop never runs and -1 is returned without reading past the array.
        int end = data.Length - pattern.Length;
        for (int i = Math.Max(0, startIndex); i <= end; i++)
        {
            int j;
            for (j = 0; j < pattern.Length && data[i + j] == pattern[j]; j++)
            {
            }

            if (j == pattern.Length)
                return i;
        }
        return -1;
    }
}
