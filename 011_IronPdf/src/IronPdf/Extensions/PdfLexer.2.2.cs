/*
 * Tokenizes a byte array, mapping each byte straight to a char with no text decoding. It keeps a
 * cursor, current and next characters, and one StringBuilder that the readers append token text
 * to. NextToken skips whitespace and comments, then picks a reader by the first character and
 * stores the lmbumo it returns in tokenType. ReadNumber also leaves its results in integerValue
 * and realValue. Text, IntegerValue and RealValue describe the token most recently read, so read
 * them before the next NextToken call.
 */
using System;
using System.Globalization;
using System.Text;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class PdfLexer
    {
        /// <summary>
        /// Indexed by the count of digits read after the point, so ReadNumber can scale its
        /// accumulated integer into realValue with one division.
        /// </summary>
        private static readonly double[] DecimalDivisors;

        private int position;
        private readonly byte[] data;
        /// <summary>
        /// Starts as '\0' because the constructors do not load it, and SkipWhitespace steps over a
        /// zero character.
        /// </summary>
        private char current;
        private char next;
        /// <summary>
        /// Shared by every reader; Text exposes whatever the last reader left in it.
        /// </summary>
        private readonly StringBuilder buffer = new StringBuilder();
        private lmbumo tokenType;
        private long integerValue;
        private double realValue;

        public PdfLexer(byte[] bytes)
        {
            // Keeps the caller's array by reference, so later writes to that array are seen by the
            // lexer.
            data = bytes;
            position = lmbyhb.ykscjw(0);
        }

        public PdfLexer(MemoryStream stream)
        {
            // MemoryStream.ToArray copies the stream contents, so later writes to the stream do
            // not reach the lexer.
            data = stream.ToArray();
            position = lmbyhb.ykscjw(0);
        }

        /// <summary>
        /// Appends the character being left behind, not the one returned, so a reader's stopping
        /// character stays unappended and remains in current.
        /// </summary>
        internal char AppendAndRead()
        {
            buffer.Append(current);
            return nxdmxh();
        }

        /// <summary>
        /// Narrows the long to int, so a value outside the int range is truncated here.
        /// </summary>
        internal int IntegerValue => (int)integerValue;

        internal double RealValue => realValue;

        public char SkipWhitespace()
        {
            while (current != lmbyhb.ykscjw(164))
            {
                char c = current;
                // A zero character is never whitespace-tested and is always stepped over.
                if (c != 0)
                {
                    int offset = c - lmbyhb.ykscjw(29);
                    // A character counts as whitespace if it lies within four of
                    // lmbyhb.ykscjw(29), except at offset 2, or if it equals lmbyhb.ykscjw(36).
                    bool isWhitespace = offset >= 0 && offset <= 4 ? offset != 2 : c == lmbyhb.ykscjw(36);
                    if (!isWhitespace)
                        return current;
                }
                nxdmxh();
            }
            return current;
        }

        public lmbumo ReadComment()
        {
            lmbumo token = default;
            nxdmxg();
            while (true)
            {
                // The terminating character is returned but not appended, so it stays in current
                // for the next token.
                char c = AppendAndRead();
                if (c == lmbyhb.ykscjw(13))
                {
                    token = (lmbumo)lmbyhb.ykscjw(1);
                    tokenType = token;
                    return token;
                }
                // At the ykscjw(164) sentinel the default token is returned and tokenType is left
                // unchanged.
                if (c == lmbyhb.ykscjw(164))
                    return token;
            }
        }

        public lmbumo ReadHexString()
        {
            nxdmxg();
            char[] digits = new char[lmbyhb.ykscjw(7)];
            nxdmxh();
            while (true)
            {
                SkipWhitespace();
                if (current == lmbyhb.ykscjw(113))
                {
                    nxdmxh();
                    break;
                }
                if (current == lmbyhb.ykscjw(164))
                    break;
                // Characters that are neither letters nor digits inside the string are skipped one
                // at a time.
                if (!char.IsLetterOrDigit(current))
                {
                    nxdmxh();
                    continue;
                }
                // Each code is built from the current and next characters and both are consumed,
                // so two digits are read per step; a last odd digit is paired with zero.
                digits[lmbyhb.ykscjw(0)] = char.ToUpper(current);
                digits[lmbyhb.ykscjw(1)] = next == lmbyhb.ykscjw(113) ? '0' : char.ToUpper(next);
                nxdmxh();
                // The second advance is skipped when current is the closing character, so the
                // loop's own check still sees it.
                if (current != lmbyhb.ykscjw(113))
                    nxdmxh();
                int code = int.Parse(new string(digits), (NumberStyles)lmbyhb.ykscjw(171));
                buffer.Append(Convert.ToChar(code));
            }

            string text = buffer.ToString();
            int length = text.Length;
            // When the decoded text is longer than ykscjw(7) and starts with the two marker
            // characters, it is rebuilt from character pairs that follow the marker.
            if (length > lmbyhb.ykscjw(7) && text[lmbyhb.ykscjw(0)] == lmbyhb.ykscjw(14) && text[lmbyhb.ykscjw(1)] == lmbyhb.ykscjw(25))
            {
                buffer.Length = lmbyhb.ykscjw(0);
                // Each pair becomes one character, text[i] * ykscjw(15) + text[i + 1]; the loop
                // bound drops a trailing unpaired character.
                for (int i = lmbyhb.ykscjw(7); i + lmbyhb.ykscjw(1) < length; i += lmbyhb.ykscjw(7))
                    buffer.Append((char)(text[i] * lmbyhb.ykscjw(15) + text[i + lmbyhb.ykscjw(1)]));
            }

            lmbumo token = (lmbumo)lmbyhb.ykscjw(32);
            tokenType = token;
            return token;
        }

        /// <summary>
        /// Reads whole tokens until the end-of-data token or a keyword token whose Text matches one
        /// string, then scans raw characters forward to a two-character boundary.
        /// </summary>
        public lmbumo SkipToKeyword()
        {
            bool found = lmbyhb.ykscjw(0) != 0;
            do
            {
                NextToken();
                // found is set by a name token, the type ReadName returns, whose Text equals
                // either of two strings; later tokens do not clear it.
                if (!found && (int)tokenType == lmbyhb.ykscjw(2) && (Text == lmbyha.ykscjw(391621) || Text == lmbyha.ykscjw(391638)))
                    found = lmbyhb.ykscjw(1) != 0;
            }
            while ((int)tokenType != lmbyhb.ykscjw(80) && ((int)tokenType != lmbyhb.ykscjw(29) || Text != lmbyha.ykscjw(391633)));

            if (found)
            {
                // Only when such a name was seen, first scans to an earlier character pair before
                // the final scan.
                while (current != lmbyhb.ykscjw(164) && (current != lmbyhb.ykscjw(412) || next != lmbyhb.ykscjw(113)))
                    nxdmxh();
            }
            // Both scans compare current and next and stop at the ykscjw(164) sentinel, so they
            // end at the data's end if no pair matches.
            while (current != lmbyhb.ykscjw(164) && (current != lmbyhb.ykscjw(119) || next != lmbyhb.ykscjw(122)))
                nxdmxh();
            return (lmbumo)lmbyhb.ykscjw(0);
        }

        /// <summary>
        /// Ends without appending the character that satisfies nxdmxi or nxdmxg.
        /// </summary>
        public lmbumo ReadName()
        {
            nxdmxg();
            while (true)
            {
                char c = AppendAndRead();
                if (nxdmxi(c) || nxdmxg(c))
                {
                    lmbumo token = (lmbumo)lmbyhb.ykscjw(2);
                    tokenType = token;
                    return token;
                }
                // On the escape character, the two characters after it are parsed as a number.
                // Current is overwritten with the result, so the next AppendAndRead appends the
                // decoded character and the escape character is never appended.
                if (c == lmbyhb.ykscjw(94))
                {
                    nxdmxh();
                    char[] hex = new char[lmbyhb.ykscjw(7)];
                    hex[lmbyhb.ykscjw(0)] = current;
                    hex[lmbyhb.ykscjw(1)] = next;
                    nxdmxh();
                    current = (char)int.Parse(new string(hex), (NumberStyles)lmbyhb.ykscjw(171));
                }
            }
        }

        /// <summary>
        /// Comments are consumed and the loop continues, so a comment token is never returned from
        /// here.
        /// </summary>
        public lmbumo NextToken()
        {
            lmbumo token;
            while (true)
            {
                nxdmxg();
                char c = SkipWhitespace();
                if (c > lmbyhb.ykscjw(51))
                {
                    // Characters above ykscjw(51) that match neither case fall through to the
                    // digit and letter checks below.
                    if (c == lmbyhb.ykscjw(139))
                    {
                        nxdmxh();
                        token = (lmbumo)lmbyhb.ykscjw(13);
                        tokenType = token;
                        return token;
                    }
                    if (c == lmbyhb.ykscjw(141))
                    {
                        nxdmxh();
                        token = (lmbumo)lmbyhb.ykscjw(78);
                        tokenType = token;
                        return token;
                    }
                }
                else if (c == lmbyhb.ykscjw(51))
                {
                    // A doubled ykscjw(51) character goes to awjv; a single one starts a hex
                    // string.
                    if (next == lmbyhb.ykscjw(51))
                    {
                        tokenType = token = awjv();
                        return token;
                    }
                    tokenType = token = ReadHexString();
                    return token;
                }
                else
                {
                    // Offsets are relative to ykscjw(45); negative or unmatched offsets fall
                    // through to the digit and letter checks.
                    int offset = c - lmbyhb.ykscjw(45);
                    if (offset == 0 || offset == 5)
                    {
                        tokenType = token = ReadKeyword();
                        return token;
                    }
                    if (offset == 3)
                    {
                        ReadComment();
                        continue;
                    }
                    if (offset == 6)
                    {
                        tokenType = token = nxdmxk();
                        return token;
                    }
                    if (offset == 9 || offset == 11)
                    {
                        tokenType = token = ReadNumber();
                        return token;
                    }
                    if (offset == 12)
                    {
                        tokenType = token = ReadNumber();
                        return token;
                    }
                    if (offset == 13)
                    {
                        tokenType = token = ReadName();
                        return token;
                    }
                }

                if (char.IsDigit(c))
                {
                    tokenType = token = ReadNumber();
                    return token;
                }
                if (char.IsLetter(c))
                {
                    tokenType = token = ReadKeyword();
                    return token;
                }
                // Any other character except the sentinel is passed to lmbupy.avhprs and yields
                // the token type ykscjw(0).
                if (c != lmbyhb.ykscjw(164))
                {
                    lmbupy.avhprs(c);
                    token = (lmbumo)lmbyhb.ykscjw(0);
                    tokenType = token;
                    return token;
                }
                token = (lmbumo)lmbyhb.ykscjw(80);
                tokenType = token;
                return token;
            }
        }

        /// <summary>
        /// Does not set tokenType itself; NextToken stores the returned type.
        /// </summary>
        public lmbumo ReadNumber()
        {
            long value = lmbyhb.ykscjw(0);
            nxdmxg();
            char c = current;
            bool negative = lmbyhb.ykscjw(0) != 0;
            int fractionDigits = lmbyhb.ykscjw(0);
            bool isReal = lmbyhb.ykscjw(0) != 0;
            // Either sign character is appended to the buffer, but only ykscjw(50) makes the value
            // negative.
            if (c == lmbyhb.ykscjw(100) || c == lmbyhb.ykscjw(50))
            {
                if (c == lmbyhb.ykscjw(50))
                    negative = lmbyhb.ykscjw(1) != 0;
                buffer.Append(c);
                c = nxdmxh();
            }

            while (true)
            {
                if (char.IsDigit(c))
                {
                    buffer.Append(c);
                    // Once fractionDigits reaches ykscjw(13), further digits are still appended to
                    // Text but no longer change value.
                    if (fractionDigits < lmbyhb.ykscjw(13))
                    {
                        value = lmbyhb.ykscjw(13) * value + c - lmbyhb.ykscjw(102);
                        if (isReal)
                            fractionDigits += lmbyhb.ykscjw(1);
                    }
                }
                else
                {
                    if (c != lmbyhb.ykscjw(37))
                        break;
                    // A second point character is reported through lmbupy.avhprs, and parsing
                    // continues.
                    if (isReal)
                        lmbupy.avhprs(lmbyha.ykscjw(391470));
                    isReal = lmbyhb.ykscjw(1) != 0;
                    buffer.Append(c);
                }
                c = nxdmxh();
            }

            if (negative)
                value = -value;

            if (isReal)
            {
                // With fraction digits, only realValue is set and integerValue keeps its earlier
                // value.
                if (fractionDigits > lmbyhb.ykscjw(0))
                {
                    realValue = value / DecimalDivisors[fractionDigits];
                }
                else
                {
                    realValue = value;
                    integerValue = value;
                }
                return (lmbumo)lmbyhb.ykscjw(18);
            }

            integerValue = value;
            // An integer outside the range from ykscjw(670) up to but not including ykscjw(296) is
            // reported and returns lmbumo.dwedvg with realValue unchanged.
            if (value < lmbyhb.ykscjw(670) || value >= lmbyhb.ykscjw(296))
            {
                lmbupy.avhprs(value);
                return lmbumo.dwedvg;
            }
            realValue = Convert.ToDouble(value);
            return (lmbumo)lmbyhb.ykscjw(7);
        }

        public lmbumo ReadKeyword()
        {
            nxdmxg();
            char c = current;
            // Keeps appending while nxdmxh accepts the current character; the first rejected
            // character is left unappended.
            while (nxdmxh(c))
            {
                c = AppendAndRead();
            }
            lmbumo token = (lmbumo)lmbyhb.ykscjw(29);
            tokenType = token;
            return token;
        }

        public int Length => data.Length;

        public int Position
        {
            get
            {
                return position;
            }
            set
            {
                // Loads current and next from the byte at position minus ykscjw(1); an index
                // outside the array throws IndexOutOfRangeException.
                position = value;
                next = (char)data[position - lmbyhb.ykscjw(1)];
                current = (char)data[position - lmbyhb.ykscjw(1)];
            }
        }

        public lmbumo TokenType
        {
            get
            {
                return tokenType;
            }
            set => tokenType = value;
        }

        /// <summary>
        /// Builds a new string from the shared buffer on every read.
        /// </summary>
        public string Text => buffer.ToString();
    }
}
