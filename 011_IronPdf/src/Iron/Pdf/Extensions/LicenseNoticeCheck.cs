/*
 * Scans a byte buffer for every occurrence of NoticeMarker and, for each one, finds the next
 * LicenseeMarker. If a byte equal to atcdth.fcrhsa(16) follows that marker after whitespace, it
 * requires a run of hex digits and whitespace closed by atcdth.fcrhsa(33), and throws
 * IronPdfProductException otherwise. Null input, empty input and buffers without the notice return
 * silently. Marker matching is exact, case-sensitive ASCII.
 */
namespace Iron.Pdf.Extensions;

using System;

using IronPdf.Exceptions;

#pragma warning disable CA1716 // Identifiers should not match keywords

internal static class LicenseNoticeCheck
{
    public static void Verify(byte[] data)
    {
        if (data is null || data.Length == 0)
        {
            return;
        }

        int searchFrom = 0;

        while (true)
        {
            int noticeIndex = IndexOf(data, NoticeMarker, searchFrom);

            if (noticeIndex < 0)
            {
                return;
            }

            // Moving past the match makes each pass start strictly later, which guarantees the
            // loop ends.
            searchFrom = noticeIndex + NoticeMarker.Length;

            // The search starts at the notice position, not after it, so the same licensee text
            // can be found again for a later notice.
            int licenseeIndex = IndexOf(data, LicenseeMarker, noticeIndex);

            if (licenseeIndex >= 0)
            {
                int position = licenseeIndex + LicenseeMarker.Length;

                position = SkipWhitespace(data, position);

                if (position < data.Length)
                {
                    // Any other byte here, or running out of data, leaves this notice unchecked.
                    if (data[position] == atcdth.fcrhsa(16))
                    {
                        int end = position + 1;

                        for (; end < data.Length && (IsHexDigit(data[end]) || IsWhitespace(data[end])); end += 1)
                        {
                        }

                        // Reaching the end of the buffer also counts as a missing terminator; the
                        // message reports the offset of the opening byte.
                        if (end >= data.Length || data[end] != atcdth.fcrhsa(33))
                        {
                            throw new IronPdfProductException("Failed to remove the tax notice from your PDF, this may mean your license has expired - " + position.ToString() + " chars");
                        }
                    }
                }
            }
        }
    }

    private static int SkipWhitespace(byte[] data, int index)
    {
        for (; index < data.Length && IsWhitespace(data[index]); index += 1)
        {
        }

        return index;
    }

    private static bool IsWhitespace(byte value)
    {
        return value == atcdth.fcrhsa(42) || value == atcdth.fcrhsa(8) || value == atcdth.fcrhsa(70) || value == atcdth.fcrhsa(52) || value == atcdth.fcrhsa(31) || value == 0;
    }

    private static bool IsHexDigit(byte value)
    {
        return (value >= atcdth.fcrhsa(71) && value <= atcdth.fcrhsa(72)) || (value >= atcdth.fcrhsa(73) && value <= atcdth.fcrhsa(74)) || (value >= atcdth.fcrhsa(75) && value <= atcdth.fcrhsa(67));
    }

    /// <summary>
    /// Naive byte search. A negative start is clamped to 0, and a pattern longer than the data
    /// makes last negative, so -1 is returned. For 10 bytes and a 3-byte pattern, start positions 0
    /// through 7 are tried.
    /// </summary>
    private static int IndexOf(byte[] data, byte[] pattern, int startIndex)
    {
        for (int last = data.Length - pattern.Length, index = Math.Max(0, startIndex); index <= last; index += 1)
        {
            int matched = 0;

            for (; matched < pattern.Length && data[index + matched] == pattern[matched]; matched += 1)
            {
            }

            if (matched == pattern.Length)
            {
                return index;
            }
        }

        return -1;
    }

    private static readonly byte[] NoticeMarker = System.Text.Encoding.ASCII.GetBytes("Tax:  GBP");

    private static readonly byte[] LicenseeMarker = System.Text.Encoding.ASCII.GetBytes("This PDF has been licensed to");
}
