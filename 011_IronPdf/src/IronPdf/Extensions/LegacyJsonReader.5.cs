using System;
using System.Globalization;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    internal partial class LegacyJsonReader
    {
        /// <summary>
        ///     Scans a comment up to the end of the line.
        /// </summary>
        public LegacyJsonTokens ScanComment()
        {
            char c;

            ClearStringBuffer();

            do
            {
                c = GetNextChar();
            } while (c != '\n' && c != JsonTokenEndMarker);

            return _lastToken = LegacyJsonTokens.Comment;
        }

        /// <summary>
        ///     Scans a hex string and decodes it; a string that starts with a
        ///     UTF-16 byte order mark is decoded as big endian UTF-16.
        /// </summary>
        public LegacyJsonTokens ScanHexString()
        {
            var digits = new char[2];

            ClearStringBuffer();

            ReadChar();

            while (true)
            {
                SkipWhitespace();

                if (_ch == '>')
                {
                    ReadChar();
                    break;
                }

                if (!char.IsLetterOrDigit(_ch))
                {
                    if (_ch == JsonTokenEndMarker)
                    {
                        break;
                    }

                    ReadChar();
                    continue;
                }

                digits[0] = char.ToUpper(_ch);
                digits[1] = _lookahead == '>' ? '0' : char.ToUpper(_lookahead);
                ReadChar();
                if (_ch != '>')
                    ReadChar();

                var value = int.Parse(new string(digits), NumberStyles.HexNumber);
                _stringBuffer.Append(Convert.ToChar(value));
            }

            var text = _stringBuffer.ToString();
            var length = text.Length;

            if (length > 2 && text[0] == '\u00FE' && text[1] == '\u00FF')
            {
                _stringBuffer.Length = 0;

                for (var i = 2; i + 1 < length; i += 2)
                {
                    _stringBuffer.Append((char) (text[i] * 256 + text[i + 1]));
                }
            }

            return _lastToken = LegacyJsonTokens.HexString;
        }

        /// <summary>
        ///     Scans a name up to the next white space or delimiter,
        ///     decoding #xx hex escapes.
        /// </summary>
        public LegacyJsonTokens ScanName()
        {
            ClearStringBuffer();

            while (true)
            {
                var c = GetNextChar();

                if (IsWhitespace(c) || IsDelimiter(c))
                {
                    return _lastToken = LegacyJsonTokens.Name;
                }

                if (c != '#')
                {
                    continue;
                }

                ReadChar();

                var digits = new char[2];
                digits[0] = _ch;
                digits[1] = _lookahead;
                ReadChar();

                _ch = (char) int.Parse(new string(digits), NumberStyles.HexNumber);
            }
        }

        /// <summary>
        ///     Scans a keyword made of keyword characters.
        /// </summary>
        public LegacyJsonTokens ScanKeyword()
        {
            ClearStringBuffer();

            var c = _ch;
            while (IsKeywordChar(c))
            {
                c = GetNextChar();
            }

            return _lastToken = LegacyJsonTokens.Keyword;
        }
    }
}
