/*
 * Scans raw document bytes for each occurrence of a first ASCII marker, then looks for a second
 * marker at or after it and inspects what follows the second marker. If the byte after any
 * whitespace is a particular start byte, the run of name or whitespace bytes after it must end on
 * a particular closing byte. Otherwise IronPdfProductException is thrown with the offset of the
 * start byte. Null or empty input returns without any check.
 */
using System.Text;
using IronPdf.Exceptions;
namespace Iron.Pdf.Extensions
{
    internal static class InsecureDocxValidationHelper
    {
        private static readonly byte[] FirstMarker = System.Text.Encoding.ASCII.GetBytes(fsoxnl.jgnkqo(13907));
        private static readonly byte[] SecondMarker = System.Text.Encoding.ASCII.GetBytes(fsoxnl.jgnkqo(13856));
        public static void Validate(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return;
            }
            int searchFrom = fsoxnm.jgnkqr(0);
            while (true)
            {
                int markerStart = IndexOf(data, FirstMarker, searchFrom);
                if (markerStart < fsoxnm.jgnkqr(0))
                {
                    return;
                }
                // Moving past the whole first marker makes searchFrom grow on every pass, so the
                // loop ends once IndexOf finds no further first marker.
                searchFrom = markerStart + FirstMarker.Length;
                // This search starts at markerStart rather than searchFrom, so the second marker
                // it finds may overlap the first marker or lie beyond later first markers.
                int secondStart = IndexOf(data, SecondMarker, markerStart);
                if (secondStart < fsoxnm.jgnkqr(0))
                {
                    continue;
                }
                int position = secondStart + SecondMarker.Length;
                position = SkipWhitespace(data, position);
                if (position < data.Length && data[position] == fsoxnm.jgnkqr(16))
                {
                    int end = position + fsoxnm.jgnkqr(1);
                    for (;
                        end < data.Length && (IsNameChar(data[end]) || IsWhitespace(data[end]));
                        end += fsoxnm.jgnkqr(1))
                    {
                    }
                    // Running off the end of the data also counts as a failure.
                    if (end >= data.Length || data[end] != fsoxnm.jgnkqr(68))
                    {
                        throw new IronPdfProductException(fsoxnl.jgnkqo(13370) + position.ToString() +
                                                          fsoxnl.jgnkqo(13499));
                    }
                }
            }
        }
        private static int SkipWhitespace(byte[] data, int position)
        {
            for (; position < data.Length && IsWhitespace(data[position]); position += fsoxnm.jgnkqr(1))
            {
            }
            return position;
        }
        /// <summary>
        /// Six byte values count as whitespace; SkipWhitespace and the name scan above both use
        /// this test.
        /// </summary>
        private static bool IsWhitespace(byte value)
        {
            return value == fsoxnm.jgnkqr(37) || value == fsoxnm.jgnkqr(9) || value == fsoxnm.jgnkqr(52) ||
                   value == fsoxnm.jgnkqr(50) || value == fsoxnm.jgnkqr(30) || value == fsoxnm.jgnkqr(0);
        }
        private static bool IsNameChar(byte value)
        {
            if (!(value >= fsoxnm.jgnkqr(43) && value <= fsoxnm.jgnkqr(69)) &&
                !(value >= fsoxnm.jgnkqr(70) && value <= fsoxnm.jgnkqr(71)))
            {
                return value >= fsoxnm.jgnkqr(48) && value <= fsoxnm.jgnkqr(72);
            }
            return true;
        }
        private static int IndexOf(byte[] data, byte[] pattern, int startIndex)
        {
            // When the pattern is longer than the data, lastStart is negative, the loop never
            // runs, and -1 is returned.
            int lastStart = data.Length - pattern.Length;
            for (int candidate = System.Math.Max(fsoxnm.jgnkqr(0), startIndex);
                candidate <= lastStart;
                candidate += fsoxnm.jgnkqr(1))
            {
                int matched = fsoxnm.jgnkqr(0);
                for (; matched < pattern.Length && data[candidate + matched] == pattern[matched];
                    matched += fsoxnm.jgnkqr(1))
                {
                }
                if (matched == pattern.Length)
                {
                    return candidate;
                }
            }
            return -1;
        }
    }
}
