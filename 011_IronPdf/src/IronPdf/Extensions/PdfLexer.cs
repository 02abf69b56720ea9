using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Atomic object reader for PDF format 1.7
    /// </summary>
    internal sealed class PdfLexer
    {
        private const char EndOfFile = '\uffff';

        private char ch;
        private int position;
        private char next;

        /// <summary>
        /// The end of the file, where reading has to stop.
        /// </summary>
        private readonly int end;

        /// <summary>
        /// The file to read the PDF structures from.
        /// </summary>
        private readonly Stream reader;

        /// <summary>
        /// The type of the last read object.
        /// </summary>
        private xmuyrn lastRead;

        /// <summary>
        /// Temporary buffer for the <see cref="StringValue"/> content.
        /// </summary>
        private StringBuilder buffer;

        public PdfLexer(Stream reader)
        {
            this.reader = reader;
            position = 0;
            Position = 0;
            end = (int)reader.Length;
        }

        /// <summary>
        /// Checks whether an indirect reference ("number number R") follows, without consuming it.
        /// </summary>
        /// <returns>Indicator that a reference was found</returns>
        private bool IsReference()
        {
            int start = Position;
            while (char.IsDigit(ch))
            {
                NextChar(true);
            }
            if (ch == ' ')
            {
                while (ch == ' ')
                {
                    NextChar(true);
                }
                if (char.IsDigit(ch))
                {
                    while (char.IsDigit(ch))
                    {
                        NextChar(true);
                    }
                    if (ch == ' ')
                    {
                        while (ch == ' ')
                        {
                            NextChar(true);
                        }
                        if (ch == 'R')
                        {
                            Position = start;
                            return true;
                        }
                    }
                }
            }
            Position = start;
            return false;
        }

        /// <summary>
        /// Appends the current character to the buffer and moves on.
        /// </summary>
        /// <returns>The next character.</returns>
        internal char AppendAndNext()
        {
            if (ch == EndOfFile)
            {
                xmuzch.dhopqp(xmuzql.dmgoay("", 58937), false);
            }
            buffer.Append(ch);
            return NextChar(true);
        }

        /// <summary>
        /// Checks if a character is a delimiter.
        /// </summary>
        /// <param name="ch">The character</param>
        /// <returns>Indicator if the character is a delimiter</returns>
        internal static bool IsDelimiter(char ch)
        {
            switch (ch)
            {
                case '%':
                case '(':
                case ')':
                case '/':
                case '<':
                case '>':
                case '[':
                case ']':
                case '{':
                case '}':
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks if a character is a whitespace.
        /// </summary>
        /// <param name="ch">The character</param>
        /// <returns>Indicator if the character is a whitespace</returns>
        internal static bool IsWhitespace(char ch)
        {
            return ch == '\0' || ch == '\t' || ch == '\n' || ch == '\f' || ch == '\r' || ch == ' ';
        }

        /// <summary>
        /// Reads the next character in the stream.
        /// </summary>
        /// <param name="normalizeLineEnd">Whether CR and CR LF are returned as a single LF</param>
        /// <returns>The parsed character.</returns>
        internal char NextChar(bool normalizeLineEnd)
        {
            if (end > position)
            {
                ch = next;
                next = (char)reader.ReadByte();
                position++;
                if (normalizeLineEnd && ch == '\r')
                {
                    if (next == '\n')
                    {
                        ch = next;
                        next = (char)reader.ReadByte();
                        position++;
                    }
                    else
                    {
                        ch = '\n';
                    }
                }
            }
            else
            {
                ch = EndOfFile;
                next = EndOfFile;
            }
            return ch;
        }

        /// <summary>
        /// Skips all whitespace characters.
        /// </summary>
        /// <returns>The first character that is not a whitespace.</returns>
        public char SkipWhitespace()
        {
            while (ch != EndOfFile && (ch == '\0' || (ch >= '\t' && ch <= '\r') || ch == ' '))
            {
                NextChar(true);
            }
            return ch;
        }

        /// <summary>
        /// Reads the raw data of a stream.
        /// </summary>
        /// <param name="length">The number of bytes to read</param>
        /// <returns>The bytes read.</returns>
        public byte[] ReadStreamData(int length)
        {
            while (ch == ' ')
            {
                NextChar(true);
            }

            int start;
            if (ch == '\r')
            {
                start = next == '\n' ? position + 2 : position + 1;
            }
            else
            {
                start = position + 1;
            }

            reader.Position = start;
            if (length > end - start)
            {
                length = Math.Max(0, end - start);
            }
            byte[] data = new byte[length];
            int read = reader.Read(data, 0, length);
            if (data.Length != read)
            {
                Array.Resize(ref data, read);
            }
            Position = start + read;
            return data;
        }

        /// <summary>
        /// Reads a hexadecimal string.
        /// </summary>
        /// <returns>The type of the read object.</returns>
        public xmuyrn ReadHexString()
        {
            buffer = new StringBuilder();
            char[] pair = new char[2];
            NextChar(true);
            SkipWhitespace();

            while (ch != '>')
            {
                if (char.IsLetterOrDigit(ch))
                {
                    pair[0] = char.ToUpper(ch);
                    if (char.IsLetterOrDigit(next))
                    {
                        pair[1] = char.ToUpper(next);
                        NextChar(true);
                    }
                    else
                    {
                        pair[1] = '0';
                    }
                    NextChar(true);
                    int value = int.Parse(new string(pair), NumberStyles.HexNumber);
                    buffer.Append(Convert.ToChar(value));
                }
                else
                {
                    xmuzch.dhopqn(ch);
                }
                SkipWhitespace();
            }
            NextChar(true);

            string text = buffer.ToString();
            int length = text.Length;
            if (length <= 2 || text[0] != '\u00fe' || text[1] != '\u00ff')
            {
                return lastRead = xmuyrn.HexString;
            }

            if ((length & 1) == 1)
            {
                text += '\0';
                length++;
            }

            buffer.Length = 0;
            for (int index = 2; index < length; index += 2)
            {
                buffer.Append((char)(text[index] * 256 + text[index + 1]));
            }
            return lastRead = xmuyrn.UnicodeHexString;
        }

        /// <summary>
        /// Reads a keyword.
        /// </summary>
        /// <returns>The type of the read object.</returns>
        public xmuyrn ReadKeyword()
        {
            buffer = new StringBuilder();
            char c = ch;
            while (char.IsLetter(c))
            {
                buffer.Append(c);
                c = NextChar(false);
            }

            string keyword = buffer.ToString();
            if (keyword == xmuzql.dmgoay("", 59076))
            {
                return lastRead = xmuyrn.Null;
            }
            if (keyword == xmuzql.dmgoay("", 61573))
            {
                return lastRead = xmuyrn.ObjectBegin;
            }
            if (keyword == xmuzql.dmgoay("", 59201))
            {
                return lastRead = xmuyrn.ObjectEnd;
            }
            if (keyword == xmuzql.dmgoay("", 62870) || keyword == xmuzql.dmgoay("", 62293))
            {
                return lastRead = xmuyrn.Boolean;
            }
            if (keyword == xmuzql.dmgoay("", 61318))
            {
                return lastRead = xmuyrn.StreamBegin;
            }
            if (keyword == xmuzql.dmgoay("", 60406))
            {
                return lastRead = xmuyrn.StreamEnd;
            }
            if (keyword == xmuzql.dmgoay("", 61194))
            {
                return lastRead = xmuyrn.Reference;
            }
            if (keyword == xmuzql.dmgoay("", 62399))
            {
                return lastRead = xmuyrn.XRef;
            }
            if (keyword == xmuzql.dmgoay("", 62090))
            {
                return lastRead = xmuyrn.Trailer;
            }
            if (keyword == xmuzql.dmgoay("", 63062))
            {
                return lastRead = xmuyrn.StartXRef;
            }
            return lastRead = xmuyrn.Token;
        }

        /// <summary>
        /// Reads a literal string.
        /// </summary>
        /// <returns>The type of the read object.</returns>
        public xmuyrn ReadLiteralString()
        {
            int depth = 0;
            buffer = new StringBuilder();
            char c = NextChar(false);

            while (c != EndOfFile)
            {
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    if (depth == 0)
                    {
                        NextChar(false);
                        break;
                    }
                    depth--;
                }
                else if (c == '\\')
                {
                    c = NextChar(false);
                    switch (c)
                    {
                        case 'n':
                            c = '\n';
                            break;
                        case 'r':
                            c = '\r';
                            break;
                        case 't':
                            c = '\t';
                            break;
                        case 'b':
                            c = '\b';
                            break;
                        case 'f':
                            c = '\f';
                            break;
                        case '(':
                        case ')':
                        case '\\':
                        case ' ':
                            break;
                        case '\n':
                        case '\r':
                            c = NextChar(false);
                            continue;
                        default:
                            if (char.IsDigit(c) && next != '8' && next != '9')
                            {
                                int octal = c - '0';
                                if (char.IsDigit(next) && next != '8' && next != '9')
                                {
                                    c = NextChar(false);
                                    octal = octal * 8 + c - '0';
                                    if (char.IsDigit(next) && next != '8' && next != '9')
                                    {
                                        c = NextChar(false);
                                        octal = octal * 8 + c - '0';
                                    }
                                }
                                c = (char)octal;
                            }
                            break;
                    }
                }

                buffer.Append(c);
                c = NextChar(false);
            }

            if (buffer.Length >= 2 && buffer[0] == '\u00fe' && buffer[1] == '\u00ff')
            {
                StringBuilder raw = buffer;
                int length = raw.Length;
                if ((length & 1) == 1)
                {
                    raw.Append('\0');
                    length++;
                    xmuzcn.mpxiqb();
                }

                buffer = new StringBuilder();
                for (int index = 2; index < length; index += 2)
                {
                    buffer.Append((char)(256 * raw[index] + raw[index + 1]));
                }
                return lastRead = xmuyrn.UnicodeString;
            }

            if (buffer.Length >= 2 && buffer[0] == '\u00ff' && buffer[1] == '\u00fe')
            {
                StringBuilder raw = buffer;
                int length = raw.Length;
                if ((length & 1) == 1)
                {
                    raw.Append('\0');
                    length++;
                    xmuzcn.mpxiqb();
                }

                buffer = new StringBuilder();
                for (int index = 2; index < length; index += 2)
                {
                    buffer.Append((char)(256 * raw[index + 1] + raw[index]));
                }
                return lastRead = xmuyrn.UnicodeString;
            }

            return lastRead = xmuyrn.String;
        }

        /// <summary>
        /// Reads a name.
        /// </summary>
        /// <returns>The type of the read object.</returns>
        public xmuyrn ReadName()
        {
            buffer = new StringBuilder();
            while (true)
            {
                char c = AppendAndNext();
                if (IsWhitespace(c) || IsDelimiter(c) || c == EndOfFile)
                {
                    return lastRead = xmuyrn.Name;
                }
                if (c != '#')
                {
                    continue;
                }

                NextChar(true);
                char[] hex = new char[2];
                hex[0] = ch;
                hex[1] = next;
                NextChar(true);
                c = (char)int.Parse(new string(hex), NumberStyles.HexNumber);
                ch = c;
            }
        }

        /// <summary>
        /// Reads a number.
        /// </summary>
        /// <returns>The type of the read number.</returns>
        public xmuyrn ReadNumber()
        {
            bool isReal = false;
            buffer = new StringBuilder();
            char c = ch;
            if (c == '-')
            {
                buffer.Append(c);
                c = NextChar(true);
            }
            else if (c == '+')
            {
                c = NextChar(true);
            }

            while (true)
            {
                if (char.IsDigit(c))
                {
                    buffer.Append(c);
                }
                else if (c == '.')
                {
                    if (isReal)
                    {
                        xmuzch.dhopqp(xmuzql.dmgoay("", 61128), false);
                    }
                    isReal = true;
                    buffer.Append(c);
                }
                else
                {
                    break;
                }
                c = NextChar(true);
            }

            if (isReal)
            {
                return xmuyrn.Real;
            }

            long value = long.Parse(buffer.ToString(), CultureInfo.InvariantCulture);
            if (value <= int.MaxValue && value >= int.MinValue)
            {
                return xmuyrn.Integer;
            }
            if (value > 0 && value <= 4294967295L)
            {
                return xmuyrn.UnsignedInteger;
            }
            return xmuyrn.Real;
        }

        /// <summary>
        /// Reads a numeric object.
        /// </summary>
        /// <returns>The type of the read number.</returns>
        public xmuyrn ReadNumeric()
        {
            return ReadNumber();
        }

        /// <summary>
        /// Returns the end of the file.
        /// </summary>
        public int End
        {
            get { return end; }
        }

        /// <summary>
        /// Returns the offset in the stream (not the PDF structure!) at which the reader is currently positioned
        /// at. This value is only guaranteed to be valid between lexer invocations.
        /// </summary>
        public int Position
        {
            get { return position; }
            set
            {
                position = value;
                reader.Position = value;
                buffer = new StringBuilder();
                ch = (char)reader.ReadByte();
                next = (char)reader.ReadByte();
            }
        }

        /// <summary>
        /// Returns the type of the last read object.
        /// </summary>
        public xmuyrn LastReadObject
        {
            get
            {
                return lastRead;
            }

            set
            {
                lastRead = value;
            }
        }

        /// <summary>
        /// Returns the content of the last read object.
        /// </summary>
        public string StringValue
        {
            get { return buffer.ToString(); }
        }

        /// <summary>
        /// Returns the value of the last read object as a <see cref="bool"/>.
        /// </summary>
        public bool Boolean
        {
            get { return buffer.ToString()[0] == 't'; }
        }

        /// <summary>
        /// Returns the value of the last read object as an <see cref="int"/>.
        /// </summary>
        public int Integer
        {
            get { return int.Parse(buffer.ToString(), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Returns the value of the last read object as a ObjectID number.
        /// </summary>
        public xmuypz ObjectID
        {
            get
            {
                var strings = this.StringValue.Split('_');

                var key = int.Parse(strings[0]);
                var generation = int.Parse(strings[1]);

                return new xmuypz(key, generation);
            }
        }

        /// <summary>
        /// Returns the value of the last read object as a <see cref="double"/>.
        /// </summary>
        public double Double
        {
            get { return double.Parse(buffer.ToString(), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Returns the value of the last read object as an <see cref="uint"/>.
        /// </summary>
        public uint UnsignedInteger
        {
            get { return uint.Parse(buffer.ToString(), CultureInfo.InvariantCulture); }
        }
    }
}
