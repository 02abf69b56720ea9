/*
 * Turns a seekable byte stream into classified tokens, holding the byte under the cursor in
 * current and one byte of lookahead in peek. NextToken skips filler characters, then dispatches on
 * current to ReadHexString, ReadName, ReadNumber, ReadKeyword, zhz or qlvabj. Each reader refills
 * the shared text buffer, and its result lands in tokenType. The value accessors parse that
 * buffer, so they must be read before the next token call replaces it. Setting Position reseeks
 * the stream and reloads current and peek, which lets ReadBytes pull a raw run of bytes and then
 * resume tokenizing after it.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
namespace IronPdf.Extensions
{
    internal partial class nexanq
    {
        /// <summary>
        /// Character at the cursor; after input runs out, ReadNext sets it to the end value
        /// uugero(164), which every reader tests for.
        /// </summary>
        char current;
        /// <summary>
        /// Offset counted by ReadNext and the Position setter; ReadNext compares it with length to
        /// decide when input has ended.
        /// </summary>
        int position;
        /// <summary>
        /// Lookahead byte already taken from the stream, so the stream itself is always ahead of
        /// position.
        /// </summary>
        char peek;
        /// <summary>
        /// Stream length read once in the constructor; later growth of the stream is not seen.
        /// </summary>
        readonly int length;
        readonly Stream stream;
        nexanp tokenType;
        /// <summary>
        /// Text of the most recent token; each reader and every Position assignment replace it with
        /// a fresh builder.
        /// </summary>
        StringBuilder text;
        public nexanq(Stream qhk)
        {
            stream = qhk;
            length = (int)stream.Length;
            position = nexayw.uugero(0);
            // Going through the Position setter seeks the stream and fills current and peek from
            // its first bytes, so every reader starts from a primed state.
            Position = nexayw.uugero(0);
        }
        /// <summary>
        /// Scans ahead for a shape of digits, a run of uugero(38) characters, more digits, another
        /// such run and then uugero(131). It restores the saved position on both the match and the
        /// fallback path, so the caller's cursor is unchanged either way.
        /// </summary>
        bool LooksLikeReference()
        {
            int savedPosition = Position;
            while (char.IsDigit(current))
            {
                ReadNext(nexayw.uugero(2) != 0);
            }
            if (current == nexayw.uugero(38))
            {
                while (current == nexayw.uugero(38))
                {
                    ReadNext(nexayw.uugero(2) != 0);
                }
                if (char.IsDigit(current))
                {
                    while (char.IsDigit(current))
                    {
                        ReadNext(nexayw.uugero(2) != 0);
                    }
                    if (current == nexayw.uugero(38))
                    {
                        while (current == nexayw.uugero(38))
                        {
                            ReadNext(nexayw.uugero(2) != 0);
                        }
                        if (current == nexayw.uugero(131))
                        {
                            // Restoring through the setter also resets text, so any token text is
                            // lost once this scan runs.
                            Position = savedPosition;
                            return nexayw.uugero(2) != 0;
                        }
                    }
                }
            }
            Position = savedPosition;
            return nexayw.uugero(0) != 0;
        }
        /// <summary>
        /// Adds current to text and advances. The end value checked here is the one ReadNext stores
        /// once position reaches length, so a name running to the end of input is reported to
        /// nexayj.rkwegc.
        /// </summary>
        internal char AppendAndRead()
        {
            char prev = current;
            if (prev == nexayw.uugero(164))
            {
                nexayj.rkwegc("EndOfStream");
            }
            text.Append(current);
            return ReadNext(nexayw.uugero(2) != 0);
        }
        /// <summary>
        /// Tests membership in a fixed set of character codes, arranged as a comparison tree so
        /// each branch compares only two or three codes.
        /// </summary>
        internal static bool IsDelimiter(char qhl)
        {
            if (qhl > nexayw.uugero(113))
            {
                if (qhl > nexayw.uugero(141))
                {
                    return qhl == nexayw.uugero(70) || qhl == nexayw.uugero(72);
                }
                return qhl == nexayw.uugero(139) || qhl == nexayw.uugero(141);
            }
            if (qhl > nexayw.uugero(43))
            {
                return qhl == nexayw.uugero(53) || qhl == nexayw.uugero(113);
            }
            // Offsets 0, 3 and 4 above uugero(97) are members and offsets 1 and 2 are not; any
            // other character is then tested only against uugero(43).
            switch (qhl - nexayw.uugero(97))
            {
            case 0:
            case 3:
            case 4:
                return nexayw.uugero(2) != 0;
            case 1:
            case 2:
                return nexayw.uugero(0) != 0;
            }
            return qhl == nexayw.uugero(43);
        }
        /// <summary>
        /// NUL counts as filler here. This set differs from the one SkipWhitespace uses: offset 2
        /// above uugero(31) and uugero(621) are rejected here but skipped there.
        /// </summary>
        internal static bool IsWhitespace(char qhm)
        {
            if (qhm == 0)
            {
                return nexayw.uugero(2) != 0;
            }
            switch (qhm - nexayw.uugero(31))
            {
            case 0:
            case 1:
            case 3:
            case 4:
                return nexayw.uugero(2) != 0;
            case 2:
                return nexayw.uugero(0) != 0;
            }
            return qhm == nexayw.uugero(38);
        }
        /// <summary>
        /// Shifts peek into current and reads a new peek. When qhn is true, a lone uugero(81) and
        /// the pair uugero(81) followed by uugero(15) both come out as a single uugero(15), so
        /// readers see one form of that sequence.
        /// </summary>
        internal char ReadNext(bool qhn)
        {
            if (length > position)
            {
                current = peek;
                peek = (char)stream.ReadByte();
                position += nexayw.uugero(2);
                if (qhn && current == nexayw.uugero(81))
                {
                    // For the pair, one extra byte is consumed and position advances twice,
                    // keeping position in step with the stream.
                    if (peek == nexayw.uugero(15))
                    {
                        current = peek;
                        peek = (char)stream.ReadByte();
                        position += nexayw.uugero(2);
                    }
                    else
                    {
                        current = (char)nexayw.uugero(15);
                    }
                }
            }
            else
            {
                // Both slots get the end value, so peek-based checks cannot match past the end
                // either.
                current = (char)nexayw.uugero(164);
                peek = (char)nexayw.uugero(164);
            }
            return current;
        }
        /// <summary>
        /// Advances until current is not filler and returns it; stops at the end value, so it
        /// cannot loop past the input.
        /// </summary>
        public char SkipWhitespace()
        {
            while (current != nexayw.uugero(164))
            {
                char c = current;
                bool skip;
                // Above uugero(81) only uugero(38) and uugero(621) count as filler. At or below
                // it, NUL and the five codes from uugero(31) upward do.
                if (c > nexayw.uugero(81))
                {
                    skip = c == nexayw.uugero(38) || c == nexayw.uugero(621);
                }
                else if (c == 0)
                {
                    skip = true;
                }
                else
                {
                    switch (c - nexayw.uugero(31))
                    {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        skip = true;
                        break;
                    default:
                        skip = false;
                        break;
                    }
                }
                if (!skip)
                {
                    return current;
                }
                ReadNext(nexayw.uugero(2) != 0);
            }
            return current;
        }
        /// <summary>
        /// Skips uugero(38) characters, then reads up to qhp raw bytes starting after the separator
        /// that follows. This bypasses current, peek and the ReadNext folding.
        /// </summary>
        public byte[] ReadBytes(int qhp)
        {
            while (current == nexayw.uugero(38))
            {
                ReadNext(nexayw.uugero(2) != 0);
            }
            int start;
            // When the uugero(81), uugero(15) pair is at the cursor, the start moves past both
            // bytes; otherwise it moves past one character.
            if (current == nexayw.uugero(81) && peek == nexayw.uugero(15))
            {
                start = position + nexayw.uugero(5);
            }
            else
            {
                start = position + nexayw.uugero(2);
            }
            stream.Position = start;
            byte[] bytes = new byte[qhp];
            // A single Stream.Read call can return fewer bytes than asked, so the array is trimmed
            // to the count actually read.
            int read = stream.Read(bytes, nexayw.uugero(0), qhp);
            if (bytes.Length != read)
            {
                Array.Resize<byte>(ref bytes, read);
            }
            // Re-primes current and peek at the first byte after the block, so the next NextToken
            // continues from there.
            Position = start + read;
            return bytes;
        }
        /// <summary>
        /// Steps past the opening character, then decodes characters two at a time with the
        /// NumberStyles value uugero(171) until the closing uugero(113), skipping filler between
        /// them.
        /// </summary>
        public nexanp ReadHexString()
        {
            text = new StringBuilder();
            char[] chArray = new char[nexayw.uugero(5)];
            ReadNext(nexayw.uugero(2) != 0);
            while (true)
            {
                SkipWhitespace();
                if (current == nexayw.uugero(113))
                {
                    ReadNext(nexayw.uugero(2) != 0);
                    break;
                }
                if (char.IsLetterOrDigit(current))
                {
                    chArray[nexayw.uugero(0)] = char.ToUpper(current);
                    if (char.IsLetterOrDigit(peek))
                    {
                        chArray[nexayw.uugero(2)] = char.ToUpper(peek);
                        ReadNext(nexayw.uugero(2) != 0);
                    }
                    else
                    {
                        // When a digit has no partner, uugero(102) is used as the second
                        // character, so the parse still gets two characters.
                        chArray[nexayw.uugero(2)] = (char)nexayw.uugero(102);
                    }
                    ReadNext(nexayw.uugero(2) != 0);
                    int value = int.Parse(new string(chArray), (NumberStyles)nexayw.uugero(171));
                    text.Append(Convert.ToChar(value));
                }
                else
                {
                    // Characters that are neither letter nor digit go to nexayj.rkwegb; if that
                    // returns, the loop carries on without advancing.
                    nexayj.rkwegb(current);
                }
            }
            string raw = text.ToString();
            int count = raw.Length;
            // When the decoded text starts with the uugero(16), uugero(27) marker, the remaining
            // characters are packed in pairs as raw[i] * uugero(17) + raw[i + 1], and the type is
            // uugero(15) instead of uugero(6).
            if (count > nexayw.uugero(5) && raw[nexayw.uugero(0)] == nexayw.uugero(16) && raw[nexayw.uugero(2)] == nexayw.uugero(27))
            {
                text.Length = nexayw.uugero(0);
                for (int i = nexayw.uugero(5); i + nexayw.uugero(2) < count; i += nexayw.uugero(5))
                {
                    text.Append((char)(raw[i] * nexayw.uugero(17) + raw[i + nexayw.uugero(2)]));
                }
                tokenType = (nexanp)nexayw.uugero(15);
                return tokenType;
            }
            tokenType = (nexanp)nexayw.uugero(6);
            return tokenType;
        }
        /// <summary>
        /// Collects letters with folding off, so the byte after the word is seen as it is. It then
        /// maps the word to a type, with uugero(80) for any word not in the list.
        /// </summary>
        public nexanp ReadKeyword()
        {
            text = new StringBuilder();
            char a = current;
            while (char.IsLetter(a))
            {
                text.Append(a);
                a = ReadNext(nexayw.uugero(0) != 0);
            }
            string str = text.ToString();
            int type;
            if (str == nexayx.ecopfq("", 60448))
            {
                type = nexayw.uugero(84);
            }
            else if (str == nexayx.ecopfq("", 57935))
            {
                type = nexayw.uugero(41);
            }
            else if (str == nexayx.ecopfq("", 59022))
            {
                type = nexayw.uugero(5);
            }
            else if (str == nexayx.ecopfq("", 60946) || str == nexayx.ecopfq("", 60863))
            {
                type = nexayw.uugero(32);
            }
            else if (str == nexayx.ecopfq("", 61093))
            {
                type = nexayw.uugero(85);
            }
            else if (str == nexayx.ecopfq("", 58016))
            {
                type = nexayw.uugero(81);
            }
            else if (str == nexayx.ecopfq("", 62480))
            {
                type = nexayw.uugero(82);
            }
            else if (str == nexayx.ecopfq("", 61564))
            {
                type = nexayw.uugero(86);
            }
            else if (str == nexayx.ecopfq("", 61279))
            {
                type = nexayw.uugero(75);
            }
            else if (str == nexayx.ecopfq("", 63259))
            {
                type = nexayw.uugero(87);
            }
            else
            {
                type = nexayw.uugero(80);
            }
            tokenType = (nexanp)type;
            return tokenType;
        }
        /// <summary>
        /// The introducing character is appended unconditionally by the first AppendAndRead. The
        /// name ends at the first filler character, delimiter or end value, which stays in current
        /// and is not appended.
        /// </summary>
        public nexanp ReadName()
        {
            text = new StringBuilder();
            while (true)
            {
                char a = AppendAndRead();
                if (IsWhitespace(a) || IsDelimiter(a) || a == nexayw.uugero(164))
                {
                    tokenType = (nexanp)nexayw.uugero(4);
                    return tokenType;
                }
                // For the escape character uugero(95), the two characters after it are parsed with
                // NumberStyles uugero(171). The result is written into current, so the next
                // AppendAndRead appends the decoded character in place of the three escape
                // characters.
                if (a != nexayw.uugero(95))
                {
                    continue;
                }
                ReadNext(nexayw.uugero(2) != 0);
                char[] chArray = new char[nexayw.uugero(5)];
                chArray[nexayw.uugero(0)] = current;
                chArray[nexayw.uugero(2)] = peek;
                ReadNext(nexayw.uugero(2) != 0);
                a = (char)int.Parse(new string(chArray), (NumberStyles)nexayw.uugero(171));
                current = a;
            }
        }
        /// <summary>
        /// Only the zhz branch loops back, starting again with a fresh buffer; every other branch
        /// returns a token type, and ReadNumber and ReadName already leave the cursor past the
        /// token.
        /// </summary>
        public nexanp NextToken()
        {
            while (true)
            {
                text = new StringBuilder();
                char a = SkipWhitespace();
                if (a > nexayw.uugero(53))
                {
                    if (a == nexayw.uugero(113))
                    {
                        // A doubled uugero(113) is consumed as one token. A single one goes to
                        // nexayj.rkwegb and, if that returns, falls through to the generic checks
                        // below.
                        if (peek == nexayw.uugero(113))
                        {
                            ReadNext(nexayw.uugero(2) != 0);
                            tokenType = (nexanp)nexayw.uugero(74);
                            ReadNext(nexayw.uugero(2) != 0);
                            return tokenType;
                        }
                        nexayj.rkwegb(peek);
                    }
                    else if (a == nexayw.uugero(139))
                    {
                        ReadNext(nexayw.uugero(2) != 0);
                        tokenType = (nexanp)nexayw.uugero(47);
                        return tokenType;
                    }
                    else if (a == nexayw.uugero(141))
                    {
                        ReadNext(nexayw.uugero(2) != 0);
                        tokenType = (nexanp)nexayw.uugero(37);
                        return tokenType;
                    }
                }
                else if (a == nexayw.uugero(53))
                {
                    if (peek == nexayw.uugero(53))
                    {
                        ReadNext(nexayw.uugero(2) != 0);
                        tokenType = (nexanp)nexayw.uugero(83);
                        ReadNext(nexayw.uugero(2) != 0);
                        return tokenType;
                    }
                    // current is still on the opener here, and ReadHexString steps past it itself.
                    return tokenType = ReadHexString();
                }
                else
                {
                    // Dispatch by offset from uugero(97): 0 runs zhz and restarts, 3 goes to
                    // qlvabj, 6, 8 and 9 start a number, and 10 starts a name.
                    switch (a - nexayw.uugero(97))
                    {
                    case 0:
                        zhz();
                        continue;
                    case 3:
                        return tokenType = qlvabj();
                    case 6:
                    case 8:
                    case 9:
                        return tokenType = ReadNumber();
                    case 10:
                        return tokenType = ReadName();
                    }
                }
                if (char.IsDigit(a))
                {
                    // The lookahead restores the cursor, so ReadNumber begins at the same digit.
                    LooksLikeReference();
                    return tokenType = ReadNumber();
                }
                if (char.IsLetter(a))
                {
                    return tokenType = ReadKeyword();
                }
                if (a == nexayw.uugero(164))
                {
                    tokenType = (nexanp)nexayw.uugero(88);
                }
                else
                {
                    tokenType = (nexanp)nexayw.uugero(0);
                }
                return tokenType;
            }
        }
        /// <summary>
        /// A leading uugero(101) is kept in text and a leading uugero(51) is dropped; then digits
        /// and at most one uugero(3) are collected. A second uugero(3) is reported through
        /// nexayj.rkwegc.
        /// </summary>
        public nexanp ReadNumber()
        {
            bool hasDot = nexayw.uugero(0) != 0;
            text = new StringBuilder();
            char b = current;
            if (b == nexayw.uugero(101))
            {
                text.Append(b);
                b = ReadNext(nexayw.uugero(2) != 0);
            }
            else if (b == nexayw.uugero(51))
            {
                b = ReadNext(nexayw.uugero(2) != 0);
            }
            while (true)
            {
                if (char.IsDigit(b))
                {
                    text.Append(b);
                }
                else
                {
                    if (b != nexayw.uugero(3))
                    {
                        break;
                    }
                    if (hasDot)
                    {
                        nexayj.rkwegc(nexayx.ecopfq("", 63317));
                    }
                    hasDot = nexayw.uugero(2) != 0;
                    text.Append(b);
                }
                b = ReadNext(nexayw.uugero(2) != 0);
            }
            // Any uugero(3) gives uugero(34) without parsing, and DoubleValue can read it later.
            if (hasDot)
            {
                return (nexanp)nexayw.uugero(34);
            }
            // If no digit was collected, long.Parse throws FormatException. Values beyond the long
            // range throw OverflowException.
            long value = long.Parse(text.ToString(), CultureInfo.InvariantCulture);
            // Values within [uugero(670), uugero(296)] get uugero(20). Other values above
            // uugero(0), up to uint.MaxValue, get uugero(1), which UIntValue can hold. The rest
            // fall back to uugero(34).
            if (value <= nexayw.uugero(296) && value >= nexayw.uugero(670))
            {
                return (nexanp)nexayw.uugero(20);
            }
            if (value > nexayw.uugero(0) && value <= 4294967295L)
            {
                return (nexanp)nexayw.uugero(1);
            }
            return (nexanp)nexayw.uugero(34);
        }
        /// <summary>
        /// Unlike NextToken, this does not store the result in tokenType.
        /// </summary>
        public nexanp ReadNumberToken()
        {
            return ReadNumber();
        }
        public int Length
        {
            get
            {
                return length;
            }
        }
        public int Position
        {
            get
            {
                return position;
            }
            // Seeks, loads current and peek from the two bytes at value, and clears text. Past the
            // end, ReadByte returns -1, which the cast turns into char.MaxValue rather than the
            // end value.
            set
            {
                position = value;
                stream.Position = value;
                current = (char)stream.ReadByte();
                peek = (char)stream.ReadByte();
                text = new StringBuilder();
            }
        }
        public nexanp TokenType
        {
            get
            {
                return tokenType;
            }
            set
            {
                tokenType = value;
            }
        }
        public string TokenText
        {
            get
            {
                return text.ToString();
            }
        }
        /// <summary>
        /// Looks at the first character of text; on an empty buffer the string indexer throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool StartsWithMarker
        {
            get
            {
                return text.ToString()[nexayw.uugero(0)] == nexayw.uugero(161);
            }
        }
        /// <summary>
        /// Parses with the invariant culture, so it only succeeds after a number token whose text
        /// has no uugero(3).
        /// </summary>
        public int IntValue
        {
            get
            {
                return int.Parse(text.ToString(), CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Splits the token text on uugero(410) and parses the first two parts with the current
        /// culture. Text with fewer than two parts throws IndexOutOfRangeException.
        /// </summary>
        public nexamb Pair
        {
            get
            {
                string value = TokenText;
                char[] separators = new char[nexayw.uugero(2)];
                separators[nexayw.uugero(0)] = (char)nexayw.uugero(410);
                string[] parts = value.Split(separators);
                int first = int.Parse(parts[nexayw.uugero(0)]);
                int second = int.Parse(parts[nexayw.uugero(2)]);
                return new nexamb(first, second);
            }
        }
        public double DoubleValue
        {
            get
            {
                return double.Parse(text.ToString(), CultureInfo.InvariantCulture);
            }
        }
        public uint UIntValue
        {
            get
            {
                return uint.Parse(text.ToString(), CultureInfo.InvariantCulture);
            }
        }
    }
}
