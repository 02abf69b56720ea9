/*
 * Turns a byte buffer into tokens, one char at a time, with each byte cast to a char. ReadChar
 * moves a two-char window (_ch and _lookahead) through _source. The scan methods start at _ch,
 * build the token text in _stringBuffer and leave _ch past the token. ClearStringBuffer runs first
 * in each scan shown, so Value, Integer and Double describe only the latest token. ScanNumber also
 * fills _longVal and _dblVal, and ScanDictionary copies a whole dictionary, nested parts included,
 * as raw text.
 */
using System;
using System.Text;
using System.IO;
// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming

namespace IronPdf.Extensions
{
    internal sealed partial class LegacyJsonReader
    {
        /// <summary>
        /// Powers of ten from 10^0 to 10^10, indexed by the count of fraction digits; ScanNumber
        /// keeps that count at most 10, so the index stays in range.
        /// </summary>
        private static readonly double[] BetaValues =
            {1.0E0, 1.0E1, 1.0E2, 1.0E3, 1.0E4, 1.0E5, 1.0E6, 1.0E7, 1.0E8, 1.0E9, 1.0E10};

        /// <summary>
        /// Index of the next byte to load into _lookahead, which is always one char ahead of _ch.
        /// </summary>
        private int _current;
        private readonly byte[] _source;
        private char _ch;
        private char _lookahead;
        private LegacyJsonTokens _lastToken;
        private long _longVal;
        private double _dblVal;
        private readonly StringBuilder _stringBuffer = new StringBuilder();


        #region Constructors

        /// <summary>
        /// Both chars start as '\0', so ReadChar must be called twice before _ch holds the first
        /// byte.
        /// </summary>
        public LegacyJsonReader(byte[] jsonBuffer)
        {
            _source = jsonBuffer;
            _current = 0;
        }

        public LegacyJsonReader(MemoryStream jsonStream) : this(jsonStream.ToArray())
        {
        }

        #endregion

        /// <summary>
        ///     Clears the buffer and resets the numeric values of the last token.
        /// </summary>
        private void ClearStringBuffer()
        {
            _stringBuffer.Length = 0;

            _longVal = 0;
            _dblVal = 0;
        }

        /// <summary>
        ///     Scans a dictionary that starts at the current position, including
        ///     nested dictionaries, hex strings and literal strings, into the buffer.
        /// </summary>
        /// <returns>The dictionary token.</returns>
        protected LegacyJsonTokens ScanDictionary()
        {
            bool inString = false, inHexString = false;
            var nesting = 0;
            var parens = 0;
            char c;

            ClearStringBuffer();

            // Entered with _ch on the opening '<'; it and the next char are copied first, so the
            // loop starts inside the dictionary at nesting 0.
            _stringBuffer.Append(_ch);
            _stringBuffer.Append(ReadChar());

            while (true)
            {
                _stringBuffer.Append(c = ReadChar());

                if (c == '<')
                {
                    // A '<<' opens a nested dictionary; a single '<' starts a hex string that ends
                    // at the next '>'.
                    if (_lookahead == '<')
                    {
                        _stringBuffer.Append(ReadChar());
                        nesting++;
                    }
                    else
                    {
                        inHexString = true;
                    }

                    continue;
                }

                if (!inHexString && c == '(')
                {
                    if (inString)
                    {
                        // Counts parentheses inside a literal string so an inner ')' does not end
                        // it; e.g. (a(b)c) ends only at the last ')'.
                        parens++;
                    }
                    else
                    {
                        inString = true;
                        parens = 0;
                    }

                    continue;
                }

                if (inString && c == ')')
                {
                    if (parens > 0)
                    {
                        parens--;
                    }
                    else
                    {
                        inString = false;
                    }

                    continue;
                }

                if (inString && c == '\\')
                {
                    // Copies the escaped char without examining it, so an escaped parenthesis
                    // leaves the counts unchanged.
                    _stringBuffer.Append(ReadChar());
                    continue;
                }

                if (c == '>')
                {
                    if (inHexString)
                    {
                        inHexString = false;
                        continue;
                    }

                    if (_lookahead != '>')
                    {
                        continue;
                    }

                    _stringBuffer.Append(ReadChar());

                    // A '>>' closes the innermost open dictionary; at nesting 0 it closes the
                    // outer one, and ReadChar moves _ch past it before returning.
                    if (nesting > 0)
                    {
                        nesting--;
                        continue;
                    }

                    ReadChar();
                    return LegacyJsonTokens.Dictionary;
                }

                if (c == JsonTokenEndMarker)
                {
                    ReaderErrors.UnexpectedChar(c);
                }
            }
        }

        /// <summary>
        ///     Scans an integer or decimal number with an optional sign.
        /// </summary>
        public LegacyJsonTokens ScanNumber()
        {
            bool hasDecimal = default, isNegative = default;
            var decimals = 0;
            long value = 0;

            ClearStringBuffer();

            if (_ch == '-' || _ch == '+')
            {
                if (_ch == '-')
                {
                    isNegative = true;
                }

                _stringBuffer.Append(_ch);
                ReadChar();
            }

            while (true)
            {
                if (char.IsDigit(_ch))
                {
                    _stringBuffer.Append(_ch);

                    // Only the first ten fraction digits enter value; later ones go into the text
                    // but are ignored, which keeps the BetaValues index in range.
                    if (decimals < 10)
                    {
                        value = (value * 10) + (_ch - '0');
                        if (hasDecimal)
                        {
                            decimals++;
                        }
                    }
                }
                else if (_ch == '.')
                {
                    if (hasDecimal)
                    {
                        ReaderErrors.Fail("Found duplicate decimal separator for this numeric value");
                    }

                    hasDecimal = true;
                    _stringBuffer.Append(_ch);
                }
                else
                {
                    break;
                }

                ReadChar();
            }

            if (isNegative)
            {
                value = -value;
            }

            if (hasDecimal)
            {
                if (decimals > 0)
                {
                    // E.g. "-12.5": value becomes 125 with decimals 1, the sign makes it -125, and
                    // _dblVal = -125 / 10 = -12.5, while _longVal stays 0.
                    _dblVal = value / BetaValues[decimals];
                }
                else
                {
                    // A trailing point with no fraction digits, e.g. "3.", still gives a
                    // RealNumber, with both values set to 3.
                    _dblVal = value;
                    _longVal = value;
                }

                return LegacyJsonTokens.RealNumber;
            }

            _longVal = value;
            _dblVal = Convert.ToDouble(value);

            // Accepted integers run from int.MinValue to int.MaxValue - 1; Error is returned if
            // ReaderErrors.NumberOutOfRange returns.
            if (value < int.MinValue || value >= int.MaxValue)
            {
                ReaderErrors.NumberOutOfRange(value);
                return LegacyJsonTokens.Error;
            }

            return LegacyJsonTokens.Number;
        }
    }
}
