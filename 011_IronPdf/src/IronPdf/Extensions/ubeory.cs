/*
 * Splits a PDF byte stream into tokens one character at a time. It keeps the current character, a
 * one-character lookahead and the offset of the current character. bcssuk is the main entry: it
 * skips whitespace, looks at the first significant character and hands off to the name, number,
 * literal string, hex string or keyword scanner. Each scanner fills the shared token buffer, and
 * callers read the result through Token and the TokenTo… conversion properties. Setting bytbdt
 * jumps to any offset and reloads both buffered characters, and bcssuf(int) reads raw stream data
 * and leaves the scanner just past it.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Globalization;
namespace IronPdf.Extensions
{
    #region Disable missing comments warnings
#pragma warning disable 1591
    #endregion
    internal partial class ubeory
    {
        #region Fields

        /// <summary>
        /// current character
        /// </summary>
        private char currentChar;

        /// <summary>
        /// Zero-based offset of currentChar in the stream. bcssuf(bool) keeps it in step when it
        /// advances, including the extra step over a CR LF pair.
        /// </summary>
        private int charIndex;

        /// <summary>
        /// Byte after currentChar, read ahead so scanners can decide on two characters, such as
        /// "&lt;&lt;" or "&gt;&gt;", without consuming the second.
        /// </summary>
        private char nextChar;

        /// <summary>
        /// Stream length captured once in the constructor. Once charIndex reaches it, reads stop
        /// producing real characters.
        /// </summary>
        private readonly int pdfLength;
        private readonly Stream pdfStream;
        /// <summary>
        /// Kind of the most recent token. It is assigned on return by every scanner except bcssul,
        /// whose result bcssuk stores.
        /// </summary>
        private ubeorx symbol;
        /// <summary>
        /// Text of the current token. It is replaced with a fresh builder at the start of each scan
        /// and whenever bytbdt is set.
        /// </summary>
        private StringBuilder token;

        /// <summary>
        /// Sentinel stored in both buffered characters at the end of data; scanners loop until they
        /// see it.
        /// </summary>
        private static readonly char EndOfFile = (char)ubepde.sqfaer(164);

        #endregion



        #region Constructors

        public ubeory(Stream stream)
        {
            pdfStream = stream;
            charIndex = 0;
            pdfLength = (int)pdfStream.Length;
            // Setting bytbdt to zero seeks to the start and loads currentChar and nextChar, so the
            // first scan sees the first two bytes.
            bytbdt = 0;
        }

        #endregion

        #region Methods

        #region Character readers

        /// <summary>
        /// Checks whether the next data is an object reference ("id generation R") without consuming it.
        /// </summary>
        private bool PeekReference()
        {
            // Scans the pattern digits, spaces, digits, spaces, 'R' from the current character, so
            // "12 0 R" gives true and "12 0 obj" gives false. Every exit resets bytbdt to the
            // saved offset, which reloads the buffered characters and clears token, so the reader
            // ends where it began.
            var pos = bytbdt;
            while (char.IsDigit(currentChar))
                bcssuf(true);
            if (currentChar != ' ')
            {
                bytbdt = pos;
                return false;
            }
            while (currentChar == ' ')
                bcssuf(true);
            if (!char.IsDigit(currentChar))
            {
                bytbdt = pos;
                return false;
            }
            while (char.IsDigit(currentChar))
                bcssuf(true);
            if (currentChar != ' ')
            {
                bytbdt = pos;
                return false;
            }
            while (currentChar == ' ')
                bcssuf(true);
            if (currentChar == 'R')
            {
                bytbdt = pos;
                return true;
            }
            bytbdt = pos;
            return false;
        }


        /// <summary>
        /// Adds the current character to token, then advances with CR LF folding and returns the
        /// new current character for the caller to test. Reaching it at the end sentinel passes "s"
        /// to ubepcr.acokjw.
        /// </summary>
        internal char zhc()
        {
            if (currentChar == EndOfFile)
                ubepcr.acokjw("s");
            token.Append(currentChar);
            return bcssuf(true);
        }

        /// <summary>
        /// Tests for NUL, space, tab, LF, FF and CR. Unlike the instance bcssug, it does not
        /// include vertical tab.
        /// </summary>
        internal static bool bcssug(char ch)
        {
            return ch == '\0' || ch == ' ' || ch == '\t' || ch == '\n' || ch == '\f' || ch == '\r';
        }


        #endregion Character readers



        /// <summary>
        /// Reads next char from stream and stores it in <see cref="currentChar"/>.
        /// </summary>
        /// <param name="handleCrLf">If set to 'true' a CR or CR LF sequence is read as a single LF.</param>
        /// <returns>Returns character that was read.</returns>
        internal char bcssuf(bool handleCrLf)
        {
            // Shifts the lookahead into currentChar and reads one more byte. With handleCrLf,
            // "\r\n" advances twice and leaves '\n' current, and a lone '\r' becomes '\n', so line
            // ends look the same to callers. Once charIndex reaches pdfLength, both buffered
            // characters become the sentinel.
            if (pdfLength > charIndex)
            {
                currentChar = nextChar;
                nextChar = (char)pdfStream.ReadByte();
                charIndex++;
                if (handleCrLf && currentChar == '\r')
                {
                    if (nextChar == '\n')
                    {
                        currentChar = nextChar;
                        nextChar = (char)pdfStream.ReadByte();
                        charIndex++;
                    }
                    else
                        currentChar = '\n';
                }
            }
            else
            {
                currentChar = EndOfFile;
                nextChar = EndOfFile;
            }
            return currentChar;
        }


        #region Public methods


        /// <summary>
        /// Skips white space and returns the first other character.
        /// </summary>
        public char bcssug()
        {
            // Advances over whitespace, including vertical tab and one extra character taken from
            // ubepde.sqfaer. It returns the first other character, or the sentinel if the data
            // runs out.
            while (currentChar != EndOfFile)
            {
                char ch = currentChar;
                if (ch == '\0' || ch == '\t' || ch == '\n' || ch == '\v' || ch == '\f' || ch == '\r' || ch == ' ' || ch == ubepde.sqfaer(621))
                    bcssuf(true);
                else
                    return currentChar;
            }
            return currentChar;
        }

        /// <summary>
        /// Reads string from stream. It must have specified length.
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public string bcssuf(int position, int length)
        {
            // Seeks to an absolute offset and decodes length bytes with ubeosl.qcfvqz. charIndex
            // and the buffered characters are left as they were while the stream moves, so further
            // character reads continue from the stream's new position until bytbdt is set again.
            pdfStream.Position = position;
            byte[] bytes = new byte[length];
            pdfStream.Read(bytes, 0, length);
            return ubeosl.qcfvqz.GetString(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Reads the raw content of a stream that follows the 'stream' keyword.
        /// </summary>
        /// <param name="length">Number of bytes to read.</param>
        /// <returns></returns>
        public byte[] bcssuf(int length)
        {
            // Data starts after the end-of-line that follows the keyword. Because charIndex is the
            // offset of currentChar, a CR LF pair puts the start two bytes on and any other
            // character one byte on; with '\r' at offset 106 followed by '\n', data starts at 108.
            int start;
            while (currentChar == ' ')
                bcssuf(true);
            if (currentChar == '\r')
                start = nextChar == '\n' ? charIndex + 2 : charIndex + 1;
            else
                start = charIndex + 1;
            pdfStream.Position = start;
            // Clamps the request to the bytes left, so a length past the end yields a shorter
            // array instead of a read beyond the stream.
            if (length > pdfLength - start)
                length = Math.Max(0, pdfLength - start);
            byte[] bytes = new byte[length];
            int read = pdfStream.Read(bytes, 0, length);
            // Shrinks the array if Read returned fewer bytes than requested.
            if (bytes.Length != read)
                System.Array.Resize(ref bytes, read);
            // Repositions the scanner just after the bytes actually read, so tokenizing resumes
            // there.
            bytbdt = start + read;
            return bytes;
        }

        /// <summary>
        /// Scans a hexadecimal string.
        /// </summary>
        /// <returns></returns>
        public ubeorx zhe()
        {
            // Starts on the opening '<', skips it, then reads hex digits in pairs, ignoring
            // whitespace between pairs, until it consumes '>'. A digit with no partner takes '0'
            // as its low half, so "<4>" yields one character of value 0x40. Any other character
            // goes to ubepcr.acokjv.
            token = new StringBuilder();

            var buffer = new char[2];
            bcssuf(true);
            while (true)
            {
                bcssug();
                if (currentChar == '>')
                {
                    bcssuf(true);
                    break;
                }
                if (char.IsLetterOrDigit(currentChar))
                {
                    buffer[0] = char.ToUpper(currentChar);
                    if (char.IsLetterOrDigit(nextChar))
                    {
                        buffer[1] = char.ToUpper(nextChar);
                        bcssuf(true);
                    }
                    else
                        buffer[1] = '0';

                    bcssuf(true);
                    int value = int.Parse(new string(buffer), NumberStyles.HexNumber);
                    token.Append(System.Convert.ToChar(value));
                }
                else
                    ubepcr.acokjv(currentChar);
            }
            string st = token.ToString();
            int count = st.Length;
            // A leading FE FF marks UTF-16 big-endian text. Each following pair is combined high
            // byte first, so FE FF 00 41 becomes "A", and a final unpaired byte is dropped.
            if (count > 2 && st[0] == (char)0xFE && st[1] == (char)0xFF)
            {
                token.Length = 0;
                for (int i = 2; i + 1 < count; i += 2)
                {
                    token.Append((char)(st[i] * 256 + st[i + 1]));
                }
                return symbol = ubeorx.PdfUnicodeHexString;
            }
            return symbol = ubeorx.PdfHexString;
        }


        /// <summary>
        /// Scans a keyword and determinates its type.
        /// </summary>
        /// <returns></returns>
        public ubeorx bcssuh()
        {
            // Collects letters without CR LF folding, so a '\r' right after the keyword is left as
            // read. The text is matched against strings from ubepdf.movqyv, two of which map to
            // PdfBoolean; anything else is returned as a generic PdfKeyword.
            token = new StringBuilder();
            char ch = currentChar;
            while (char.IsLetter(ch))
            {
                token.Append(ch);
                ch = bcssuf(false);
            }
            string st = token.ToString();
            if (st == ubepdf.movqyv("", 57629))
                return symbol = ubeorx.PdfReference;
            if (st == ubepdf.movqyv("", 61110))
                return symbol = ubeorx.PdfStartXRef;
            if (st == ubepdf.movqyv("", 62054))
                return symbol = ubeorx.PdfNull;
            if (st == ubepdf.movqyv("", 57501))
                return symbol = ubeorx.PdfBoolean;
            if (st == ubepdf.movqyv("", 58633))
                return symbol = ubeorx.PdfBoolean;
            if (st == ubepdf.movqyv("", 62159))
                return symbol = ubeorx.PdfEndObject;
            if (st == ubepdf.movqyv("", 61759))
                return symbol = ubeorx.PdfStream;
            if (st == ubepdf.movqyv("", 63159))
                return symbol = ubeorx.PdfEndStream;
            if (st == ubepdf.movqyv("", 62742))
                return symbol = ubeorx.PdfXref;
            if (st == ubepdf.movqyv("", 62160))
                return symbol = ubeorx.PdfBeginObject;
            if (st == ubepdf.movqyv("", 57721))
                return symbol = ubeorx.PdfTrailer;
            return symbol = ubeorx.PdfKeyword;
        }


        /// <summary>
        /// Scans a literal string.
        /// </summary>
        /// <returns></returns>
        public ubeorx bcssui()
        {
            // Skips the opening '(' and reads until the ')' that balances it, or until the end
            // sentinel. Nested parenthesis pairs are counted and kept, so "(a(b)c)" yields
            // "a(b)c". No CR LF folding is applied, so line ends inside the string stay as
            // written.
            token = new StringBuilder();
            int parenLevel = 0;
            char ch = bcssuf(false);
            while (ch != EndOfFile)
            {
                if (ch == '(')
                    parenLevel++;
                else if (ch == ')')
                {
                    if (parenLevel == 0)
                    {
                        bcssuf(false);
                        break;
                    }
                    parenLevel--;
                }
                else if (ch == '\\')
                {
                    // The escapes n, r, t, b and f map to control characters, and '(', ')', '\\'
                    // and space stay as themselves. A line-break character after the backslash is
                    // dropped, and the loop moves on without appending.
                    ch = bcssuf(false);
                    switch (ch)
                    {
                        case 'n':
                            ch = '\n';
                            break;
                        case 'r':
                            ch = '\r';
                            break;
                        case 't':
                            ch = '\t';
                            break;
                        case 'b':
                            ch = '\b';
                            break;
                        case 'f':
                            ch = '\f';
                            break;
                        case '(':
                        case ')':
                        case '\\':
                        case ' ':
                            break;
                        case '\n':
                        case '\r':
                            ch = bcssuf(false);
                            continue;
                        default:
                            // Octal escapes take up to three digits, each checked on the lookahead
                            // before it is consumed. For "\101" the code goes 1, then 1*8+0=8,
                            // then 8*8+1=65, giving 'A'. Other escaped characters are appended
                            // unchanged.
                            if (char.IsDigit(ch) && nextChar != '8' && nextChar != '9')
                            {
                                int code = ch - '0';
                                if (char.IsDigit(nextChar) && nextChar != '8' && nextChar != '9')
                                {
                                    ch = bcssuf(false);
                                    code = code * 8 + ch - '0';
                                    if (char.IsDigit(nextChar) && nextChar != '8' && nextChar != '9')
                                    {
                                        ch = bcssuf(false);
                                        code = code * 8 + ch - '0';
                                    }
                                }
                                ch = (char)code;
                            }
                            break;
                    }
                }
                token.Append(ch);
                ch = bcssuf(false);
            }

            // A leading FE FF marks UTF-16 big-endian, so the pairs after the mark are combined
            // high byte first. For an odd length, one character is appended and ubepcx.rkvomg is
            // called, so the loop can read a full last pair.
            if (token.Length >= 2 && token[0] == (char)0xFE && token[1] == (char)0xFF)
            {
                var buffer = token;
                int length = buffer.Length;
                if ((length & 1) == 1)
                {
                    buffer.Append(0);
                    length++;
                    ubepcx.rkvomg();
                }
                token = new StringBuilder();
                for (int i = 2; i < length; i += 2)
                    token.Append((char)(256 * buffer[i] + buffer[i + 1]));
                return symbol = ubeorx.PdfUnicodeString;
            }
            // Same conversion for a leading FF FE, but each pair is combined low byte first.
            if (token.Length >= 2 && token[0] == (char)0xFF && token[1] == (char)0xFE)
            {
                var buffer = token;
                int length = buffer.Length;
                if ((length & 1) == 1)
                {
                    buffer.Append(0);
                    length++;
                    ubepcx.rkvomg();
                }
                token = new StringBuilder();
                for (int i = 2; i < length; i += 2)
                    token.Append((char)(256 * buffer[i + 1] + buffer[i]));
                return symbol = ubeorx.PdfUnicodeString;
            }
            return symbol = ubeorx.PdfString;
        }

        /// <summary>
        /// Scans a name.
        /// </summary>
        public ubeorx bcssuj()
        {
            // The '/' is current on entry. zhc adds each character and advances until whitespace,
            // the end sentinel or a character for which the bcssuf(char) overload returns true.
            // After a '#', both hex digits are read and the decoded value is put into currentChar,
            // so the next zhc appends it in place of the escape: "/A#20B" yields "/A B".
            token = new StringBuilder();
            while (true)
            {
                char character = zhc();
                if (ubeory.bcssug(character) || bcssuf(character) || character == EndOfFile)
                {
                    return symbol = ubeorx.PdfName;
                }
                if (character == '#')
                {
                    bcssuf(true);
                    char[] hex = new char[2];
                    hex[0] = currentChar;
                    hex[1] = nextChar;
                    bcssuf(true);
                    character = (char)int.Parse(new string(hex), NumberStyles.HexNumber);
                    currentChar = character;
                }
            }
        }

        /// <summary>
        /// Determinates the type of the next 'data' available in the stream.
        /// </summary>
        /// <returns></returns>
        public ubeorx bcssuk()
        {
            // Each pass starts a fresh token and classifies by the first non-whitespace character.
            // '/' starts a name, a sign or '.' a number, and '(' a literal string. '<' gives
            // either "<<" or a hex string, and brackets, "<<" and ">>" are consumed and returned
            // directly. A '%' hands off to zhd, and then the loop rescans.
            while (true)
            {
                token = new StringBuilder();
                // Skips all unneeded characters
                char character = bcssug();
                switch (character)
                {
                    case '%':
                        zhd();
                        continue;
                    case '/':
                        return symbol = bcssuj();
                    case '+':
                    case '-':
                    case '.':
                        return symbol = bcssul();
                    case '(':
                        return symbol = bcssui();
                    case '[':
                        bcssuf(true);
                        return symbol = ubeorx.PdfArrayStart;
                    case ']':
                        bcssuf(true);
                        return symbol = ubeorx.PdfArrayEnd;
                    case '<':
                        if (nextChar == '<')
                        {
                            bcssuf(true);
                            bcssuf(true);
                            return symbol = ubeorx.PdfDictionaryStart;
                        }
                        return symbol = zhe();
                    case '>':
                        if (nextChar == '>')
                        {
                            bcssuf(true);
                            bcssuf(true);
                            return symbol = ubeorx.PdfDictionaryEnd;
                        }
                        // A single '>' passes the lookahead to ubepcr.acokjv. If that returns, the
                        // break leads to the checks below, where '>' ends up as PdfUnknown.
                        ubepcr.acokjv(nextChar);
                        break;
                }
                // A digit starts a number and a letter a keyword; the end sentinel gives PdfEOF
                // and anything else PdfUnknown.
                if (Char.IsDigit(character))
                {
                    PeekReference();
                    return symbol = bcssul();
                }
                if (char.IsLetter(character))
                    return symbol = bcssuh();
                if (character == EndOfFile)
                    return symbol = ubeorx.PdfEOF;
                return symbol = ubeorx.PdfUnknown;
            }
        }

        /// <summary>
        /// Returns next numeric object.
        /// </summary>
        /// <returns></returns>
        public ubeorx bcssul()
        {
            // Accepts an optional sign, then digits with at most one period. A second period
            // passes a string from ubepdf.movqyv to ubepcr.acokjw. The kind is returned without
            // setting symbol.
            bool period = false;
            token = new StringBuilder();
            char ch = currentChar;
            if (ch == '+' || ch == '-')
            {
                token.Append(ch);
                ch = bcssuf(true);
            }
            while (true)
            {
                if (char.IsDigit(ch))
                    token.Append(ch);
                else if (ch == '.')
                {
                    if (period)
                        ubepcr.acokjw(ubepdf.movqyv("", 62079));
                    period = true;
                    token.Append(ch);
                }
                else
                    break;
                ch = bcssuf(true);
            }
            // A period gives PdfNumber. Otherwise the text is parsed as a long: values in int
            // range give PdfInteger, positive values up to uint.MaxValue give PdfUInteger
            // (3000000000, for example), and larger or more negative values give PdfNumber.
            if (period)
                return ubeorx.PdfNumber;

            long value = long.Parse(token.ToString(), CultureInfo.InvariantCulture);
            if (value >= int.MinValue && value <= int.MaxValue)
                return ubeorx.PdfInteger;
            if (value > 0 && value <= uint.MaxValue)
                return ubeorx.PdfUInteger;
            return ubeorx.PdfNumber;
        }

        /// <summary>
        /// Returns next numeric object.
        /// </summary>
        /// <returns></returns>
        public ubeorx bcssum()
        {
            // Passes the result of bcssul through unchanged.
            ubeorx result = bcssul();
            return result;
        }

        #endregion Public methods

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets position of end of document.
        /// </summary>
        public int bytbds
        {
            // Returns the stream length captured at construction.
            get
            {
                return pdfLength;
            }
        }

        /// <summary>
        /// Gets and sets position in the source stream.
        /// </summary>
        public int bytbdt
        {
            get { return charIndex; }
            set
            {
                // Setting seeks the stream, loads currentChar and nextChar from the new offset and
                // clears the token buffer, so the next scan starts there. Getting returns the
                // offset of currentChar.
                charIndex = value;
                pdfStream.Position = value;
                currentChar = (char)pdfStream.ReadByte();
                nextChar = (char)pdfStream.ReadByte();
                token = new StringBuilder();
            }
        }
        #region ObjectTypes


        /// <summary>
        /// Gets or sets the type of the last read token.
        /// </summary>
        /// <returns></returns>
        public ubeorx Symbol
        {
            // Setting changes only the stored kind; the token text is unaffected.
            get { return symbol; }
            set { symbol = value; }
        }

        /// <summary>
        /// Gets current token buffer.
        /// </summary>
        public string Token
        {
            get { return token.ToString(); }
        }
        /// <summary>
        /// Gets current token as boolean value
        /// </summary>
        public bool TokenToBoolean
        {
            get
            {
                // True only when the token text starts with 't'. For an empty token the indexer
                // throws.
                return Token[0] == 't';
            }
        }
        /// <summary>
        /// Parses the token text as an int with invariant culture.
        /// </summary>
        public int bytbdu
        {
            get
            {
                return int.Parse(token.ToString(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets current token as object id and generation.
        /// </summary>
        public ubeoqj TokenToObjectID
        {
            get
            {
                // Splits the token on a character from ubepde.sqfaer and parses the first two
                // parts as the object id and generation.
                var tokens = Token.Split(new[] { (char)ubepde.sqfaer(410) });
                int id = Int32.Parse(tokens[0]);
                int gen = Int32.Parse(tokens[1]);
                return new ubeoqj(id, gen);
            }
        }

        /// <summary>
        /// Parses with invariant culture, so '.' is the decimal separator whatever the current
        /// locale is.
        /// </summary>
        public double TokenToReal
        {
            get
            {
                return double.Parse(token.ToString(), CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Parses the token as an unsigned int with invariant culture, which fits tokens that
        /// bcssul classified as PdfUInteger.
        /// </summary>
        public uint TokenToUInteger
        {
            get
            {
                return uint.Parse(token.ToString(), CultureInfo.InvariantCulture);
            }
        }
        #endregion ObjectTypes
        #endregion Properties
    }
}
