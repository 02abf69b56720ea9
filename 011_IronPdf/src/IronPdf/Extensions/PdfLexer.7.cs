/*
 * Tokenizes PDF syntax from an in-memory byte array one character at a time, with a single
 * character of look-ahead. ScanNextToken skips whitespace and comments, then picks a scanner by
 * the current character: dictionaries, hex strings, names, numbers, literal strings or keywords.
 * The name, number, keyword, hex string and dictionary scanners each leave _ch on the first
 * character after their token. All scanners share _ch, _next, the text builder and the numeric
 * fields, so a token's text and values must be read before the next scan clears them. Get_nextch
 * is the only place the read position advances, and it turns CR and CRLF into a single LF.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class PdfLexer
    {
        /// <summary>
        /// A byte cast to char is at most 255, so this value can never come from the input and
        /// safely marks its end.
        /// </summary>
        private const char EndOfInput = '\uffff';

        /// <summary>
        /// Divisors indexed by the number of fraction digits kept by ScanNumber (1 to 10); the
        /// accumulated digit value is divided by the matching entry.
        /// </summary>
        private static readonly double[] Standard;
        /// <summary>
        /// Index of the next byte to read, which is already one past the byte held in _next.
        /// </summary>
        private int _inputPointer;
        private readonly byte[] _input;
        /// <summary>
        /// _ch starts as '\0', which SkipWhiteSpace treats as whitespace, so the first scan primes
        /// _ch and _next through Get_nextch.
        /// </summary>
        private char _ch;
        private char _next;
        private Token _token;
        private long _numberVal;
        private readonly StringBuilder _identifier = new StringBuilder();
        private double _realVal;

        public PdfLexer(byte[] input)
        {
            // The caller's array is kept as is, not copied, so changes to it show up in later
            // scans.
            _input = input;
            _inputPointer = 0;
        }

        public PdfLexer(MemoryStream input)
        {
            // ToArray copies the whole stream's contents, whatever its current position.
            _input = input.ToArray();
            _inputPointer = 0;
        }

        /// <summary>
        /// Resets only the token text and numbers; _token keeps its last value.
        /// </summary>
        private void ClearToken()
        {
            _identifier.Length = 0;
            _realVal = 0;
            _numberVal = 0;
        }

        /// <summary>
        /// Called with _ch and _next both '&lt;'. It returns the whole dictionary, including nested
        /// ones, as raw text rather than as separate tokens. depth counts the inner '&lt;&lt;'
        /// pairs still open, so only the '&gt;&gt;' that matches the outer '&lt;&lt;' ends the
        /// scan.
        /// </summary>
        protected Token ScanDictionary()
        {
            ClearToken();
            _identifier.Append(_ch);
            _identifier.Append(Get_nextch());
            var inString = false;
            var inHexString = false;
            var depth = 0;
            var parenDepth = 0;
            while (true)
            {
                char ch;
                _identifier.Append(ch = Get_nextch());
                if (ch == '<')
                {
                    // A '<' followed by another '<' opens a nested dictionary; a lone '<' starts a
                    // hex string, whose closing '>' must not be mistaken for half of '>>'.
                    if (_next == '<')
                    {
                        _identifier.Append(Get_nextch());
                        depth++;
                    }
                    else
                    {
                        inHexString = true;
                    }
                    continue;
                }

                // Parentheses inside a literal string nest, so parenDepth counts the inner pairs.
                // For example, in (a(b)c) the ')' after b only lowers the count.
                if (!inHexString && ch == '(')
                {
                    if (inString)
                    {
                        parenDepth++;
                    }
                    else
                    {
                        inString = true;
                        parenDepth = 0;
                    }
                    continue;
                }

                if (inString && ch == ')')
                {
                    if (parenDepth > 0)
                    {
                        parenDepth--;
                    }
                    else
                    {
                        inString = false;
                    }
                    continue;
                }

                // The escaped character is copied without being examined, so \) or \( does not
                // change the string's nesting.
                if (inString && ch == '\\')
                {
                    _identifier.Append(Get_nextch());
                    continue;
                }

                if (ch == '>')
                {
                    if (inHexString)
                    {
                        inHexString = false;
                        continue;
                    }

                    if (_next != '>')
                    {
                        continue;
                    }

                    _identifier.Append(Get_nextch());
                    if (depth <= 0)
                    {
                        // Steps past the final '>' so the caller finds _ch on the character after
                        // the dictionary.
                        Get_nextch();
                        return Token.Dictionary;
                    }

                    depth--;
                    continue;
                }

                if (ch == EndOfInput)
                {
                    ParserDiagnostics.HandleUnexpected(ch);
                }
            }
        }

        /// <summary>
        /// Appends the current character to the token text and then advances. Scanners that use it
        /// include the starting character, such as the '/' of a name.
        /// </summary>
        internal char AppendAndScanNextChar()
        {
            _identifier.Append(_ch);
            return Get_nextch();
        }

        internal static bool IsDelimiter(char ch)
        {
            // Every delimiter above '<' in character order is one of these three, so checking the
            // range first keeps the switch small.
            if (ch > '<')
            {
                return ch == '>' || ch == '[' || ch == ']';
            }

            switch (ch)
            {
                case '%':
                case '(':
                case ')':
                case '/':
                case '<':
                    return true;
            }
            return false;
        }

        internal static bool IsKeywordChar(char ch)
        {
            if (char.IsLetter(ch))
            {
                return true;
            }
            // Besides letters, these characters let keyword scanning take in operators such as T*,
            // ' and ".
            return ch == '"' || ch == '\'' || ch == '*';
        }

        internal static bool IsWhiteSpace(char ch)
        {
            switch (ch)
            {
                case '\0':
                case '\t':
                case '\n':
                case '\f':
                case '\r':
                case ' ':
                    return true;
            }
            return false;
        }

        internal char Get_nextch()
        {
            // Shifts the look-ahead into _ch and reads one byte into _next. Each byte becomes the
            // char with the same code, 0 to 255.
            var inputLength = InputLength;
            var inputPointer = _inputPointer;
            if (inputLength > inputPointer)
            {
                _ch = _next;
                _next = (char)_input[_inputPointer++];
                // A CR followed by LF collapses into one LF, with an extra byte read to refill
                // _next. A lone CR becomes LF, so scanners only ever see '\n' as the line end.
                if (_ch == '\r')
                {
                    if (_next == '\n')
                    {
                        _ch = _next;
                        if (InputLength > _inputPointer)
                        {
                            _next = (char)_input[_inputPointer++];
                        }
                        else
                        {
                            _next = EndOfInput;
                        }
                    }
                    else
                    {
                        _ch = '\n';
                    }
                }
                return _ch;
            }

            // Once the bytes run out, the pending look-ahead is appended to the token text only if
            // it is a keyword character, and both _ch and _next become EndOfInput.
            _ch = EndOfInput;
            if (IsKeywordChar(_next))
            {
                _identifier.Append(_next);
            }
            _next = EndOfInput;
            return _ch;
        }

        internal int IntegerValue
        {
            get
            {
                // Truncates to int. ScanNumber rejects integers outside the int range, but for a
                // real with fraction digits this stays 0 because ClearToken reset it.
                return (int)_numberVal;
            }
        }

        internal double RealValue
        {
            get
            {
                return _realVal;
            }
        }

        public char SkipWhiteSpace()
        {
            // Stops on the first non-whitespace character, or on EndOfInput.
            while (_ch != EndOfInput)
            {
                switch (_ch)
                {
                    case '\0':
                    case '\t':
                    case '\n':
                    case '\f':
                    case '\r':
                    case ' ':
                        Get_nextch();
                        break;

                    default:
                        return _ch;
                }
            }
            return _ch;
        }

        public Token ScanComment()
        {
            ClearToken();
            char ch;
            // Stops when the next character is '\n'. The newline is left in _ch, not added to the
            // text, so SkipWhiteSpace consumes it later.
            while ((ch = AppendAndScanNextChar()) != '\n')
            {
                if (ch == EndOfInput)
                {
                    // A comment that runs to the end returns None without updating _token.
                    return Token.None;
                }
            }
            return _token = Token.Comment;
        }

        public Token ScanHexadecimalString()
        {
            ClearToken();
            var hex = new char[2];
            // Skips the opening '<'. Whitespace and other characters that are neither letters nor
            // digits between digits are ignored.
            Get_nextch();
            while (true)
            {
                SkipWhiteSpace();
                if (_ch == '>')
                {
                    Get_nextch();
                    break;
                }

                if (!char.IsLetterOrDigit(_ch))
                {
                    if (_ch == EndOfInput)
                    {
                        break;
                    }

                    Get_nextch();
                    continue;
                }

                hex[0] = char.ToUpper(_ch);
                // An odd final digit is padded with '0', so <4> gives 0x40. A letter that is not a
                // hex digit makes int.Parse throw a FormatException.
                hex[1] = _next == '>' ? '0' : char.ToUpper(_next);
                var value = int.Parse(new string(hex), NumberStyles.HexNumber);
                _identifier.Append(Convert.ToChar(value));
                Get_nextch();
                // After a full pair, _ch is on its second digit, so step once more. After a padded
                // digit, _ch is already on '>' and the loop ends.
                if (_ch != '>')
                {
                    Get_nextch();
                }
            }

            var chars = _identifier.ToString();
            var count = chars.Length;
            // A leading FE FF byte-order mark means UTF-16 big-endian: the bytes after it are
            // joined in pairs into chars. For example, FE FF 00 41 gives "A", and a leftover odd
            // byte is dropped.
            if (count > 2 && chars[0] == (char)0xFE && chars[1] == (char)0xFF)
            {
                _identifier.Length = 0;
                for (var idx = 2; idx + 1 < count; idx += 2)
                {
                    _identifier.Append((char)(chars[idx] * 256 + chars[idx + 1]));
                }
            }
            return _token = Token.HexString;
        }

        /// <summary>
        /// Skips an inline image. It reads tokens until a keyword matching a table entry, and notes
        /// whether any name token matched either of two other entries. It returns None and leaves
        /// _token as that keyword.
        /// </summary>
        public Token ScanInlineImage()
        {
            var ascii85 = false;
            while (true)
            {
                ScanNextToken();
                if (!ascii85 && _token == Token.Name)
                {
                    if (TokenText == StringTable.Get("", 62536) || TokenText == StringTable.Get("", 62885))
                    {
                        ascii85 = true;
                    }
                }

                if (_token == Token.Keyword && TokenText == StringTable.Get("", 58604))
                {
                    break;
                }
            }

            if (ascii85)
            {
                // For that encoding, the data is skipped up to its "~>" terminator before looking
                // for the end marker.
                while (_ch != EndOfInput)
                {
                    if (_ch == '~' && _next == '>')
                    {
                        break;
                    }
                    Get_nextch();
                }

                if (_ch == EndOfInput)
                {
                    ParserDiagnostics.HandleUnexpected(_ch);
                }
            }

            while (_ch != EndOfInput)
            {
                if (IsWhiteSpace(_ch))
                {
                    // The data ends at whitespace followed by 'E', 'I' and more whitespace. On a
                    // mismatch, the loop resumes from the character where the check failed.
                    if (Get_nextch() == 'E' && Get_nextch() == 'I' && IsWhiteSpace(Get_nextch()))
                    {
                        break;
                    }
                }
                else
                {
                    Get_nextch();
                }
            }

            if (_ch == EndOfInput)
            {
                ParserDiagnostics.HandleUnexpected(_ch);
            }
            return Token.None;
        }

        public Token ScanName()
        {
            ClearToken();
            while (true)
            {
                // The leading '/' is appended on the first pass, so the text keeps it. The name
                // ends at whitespace or any delimiter, which is left in _ch.
                var ch = AppendAndScanNextChar();
                if (IsWhiteSpace(ch) || IsDelimiter(ch))
                {
                    return _token = Token.Name;
                }

                // A '#' is followed by two hex digits. _ch is replaced by the decoded character,
                // so the next append stores it instead of the digits: /A#20B gives "/A B".
                if (ch == '#')
                {
                    Get_nextch();
                    var hex = new char[2];
                    hex[0] = _ch;
                    hex[1] = _next;
                    Get_nextch();
                    _ch = (char)int.Parse(new string(hex), NumberStyles.HexNumber);
                }
            }
        }

        public Token ScanNextToken()
        {
            // The loop repeats only after a comment; every other case returns a token.
            while (true)
            {
                ClearToken();
                var ch = SkipWhiteSpace();
                if (ch == '<')
                {
                    if (_next == '<')
                    {
                        return _token = ScanDictionary();
                    }
                    return _token = ScanHexadecimalString();
                }

                // Letters lie above '<' too, so they fall through to the IsLetter check below.
                if (ch > '<')
                {
                    if (ch == '[')
                    {
                        Get_nextch();
                        return _token = Token.ArrayBegin;
                    }

                    if (ch == ']')
                    {
                        Get_nextch();
                        return _token = Token.ArrayEnd;
                    }
                }
                else
                {
                    switch (ch)
                    {
                        case '%':
                            ScanComment();
                            continue;

                        case '/':
                            return _token = ScanName();

                        case '+':
                        case '-':
                        case '.':
                            return _token = ScanNumber();

                        case '(':
                            return _token = ScanLiteralString();

                        case '"':
                        case '\'':
                            return _token = ScanKeyword();
                    }
                }

                if (char.IsDigit(ch))
                {
                    return _token = ScanNumber();
                }

                if (char.IsLetter(ch))
                {
                    return _token = ScanKeyword();
                }

                if (ch == EndOfInput)
                {
                    return _token = Token.EOF;
                }

                ParserDiagnostics.HandleUnexpected(ch);
                return _token = Token.None;
            }
        }

        /// <summary>
        /// Digits are gathered into one long value, and the decimal point is placed by dividing at
        /// the end. For example, -12.5 gives value -125 with one fraction digit, so the result is
        /// -125 / Standard[1]. Like the other scanners, it does not set _token itself;
        /// ScanNextToken does.
        /// </summary>
        public Token ScanNumber()
        {
            long value = 0;
            ClearToken();
            var decimalDigits = 0;
            var period = false;
            var negative = false;
            var ch = _ch;
            if (ch == '+' || ch == '-')
            {
                if (ch == '-')
                {
                    negative = true;
                }
                _identifier.Append(ch);
                ch = Get_nextch();
            }

            while (true)
            {
                if (char.IsDigit(ch))
                {
                    _identifier.Append(ch);
                    // Only the first 10 fraction digits count toward the value; later ones are
                    // kept in the text alone. Digits before the point are not limited.
                    if (decimalDigits < 10)
                    {
                        value = 10 * value + ch - '0';
                        if (period)
                        {
                            decimalDigits++;
                        }
                    }
                }
                else if (ch == '.')
                {
                    if (period)
                    {
                        ParserDiagnostics.HandleUnexpected(StringTable.Get("", 59679));
                    }
                    period = true;
                    _identifier.Append(ch);
                }
                else
                {
                    break;
                }
                ch = Get_nextch();
            }

            if (negative)
            {
                value = -value;
            }

            if (period)
            {
                if (decimalDigits > 0)
                {
                    _realVal = value / Standard[decimalDigits];
                }
                else
                {
                    _realVal = value;
                    _numberVal = value;
                }
                return Token.Real_Number;
            }

            _numberVal = value;
            // Only values from int.MinValue up to int.MaxValue - 1 become Integer tokens; anything
            // else is reported and returns Error.
            if (value < int.MinValue || value >= int.MaxValue)
            {
                ParserDiagnostics.HandleUnexpected(value);
                return Token.Error;
            }

            _realVal = Convert.ToDouble(value);
            return Token.Integer;
        }

        public Token ScanKeyword()
        {
            ClearToken();
            var ch = _ch;
            // Gathers the longest run of letters and the characters " ' and *, starting from the
            // current character.
            while (IsKeywordChar(ch))
            {
                ch = AppendAndScanNextChar();
            }
            return _token = Token.Keyword;
        }

        public int InputLength
        {
            get
            {
                return _input.Length;
            }
        }

        public int Position
        {
            get
            {
                // Points past the look-ahead byte, so it is ahead of the character held in _ch.
                return _inputPointer;
            }
        }

        public Token CurrentToken
        {
            get
            {
                return _token;
            }
            // Lets a caller replace the recorded token type without scanning.
            set
            {
                _token = value;
            }
        }

        public string TokenText
        {
            get
            {
                // A new string is built on each call. The text is only valid until the next scan
                // clears it.
                return _identifier.ToString();
            }
        }
    }
}
