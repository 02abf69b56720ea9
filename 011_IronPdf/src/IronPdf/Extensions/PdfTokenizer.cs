/*
 * Splits a byte array into tokens one character at a time, using a two-character window in current
 * and next that ReadChar moves forward through data at position. ReadToken skips characters that
 * IsWhitespace accepts and then picks a reader based on the first remaining character. Each reader
 * collects its characters into buffer through AppendAndRead, stores its kind in tokenType and
 * returns it, so Text and TokenType describe the last token read. SkipEmbeddedData calls ReadToken
 * itself before scanning raw characters. Setting Position refills the window so that reading
 * resumes from the new offset.
 */
namespace IronPdf.Extensions
{
internal sealed partial class PdfTokenizer
{
    private static readonly double[] scales;

    private int position;
    private readonly byte[] data;
    /// <summary>
    /// current is the character being examined and next is the one after it. Both start as '\0'
    /// because neither constructor reads anything.
    /// </summary>
    private char current;
    private char next;
    private esyuqt tokenType;
    private long intValue;
    private double doubleValue;
    /// <summary>
    /// Holds the characters of the token read last; Text returns them as a string.
    /// </summary>
    private readonly System.Text.StringBuilder buffer = new System.Text.StringBuilder();

    /// <summary>
    /// Keeps the array reference as given; the window stays empty until the first ReadChar.
    /// </summary>
    public PdfTokenizer(byte[] bytes)
    {
        data = bytes;
        position = esyylg.vnctql(0);
    }

    public PdfTokenizer(System.IO.MemoryStream stream)
    {
        // MemoryStream.ToArray copies the contents, so later writes to the stream are not seen.
        data = stream.ToArray();
        position = esyylg.vnctql(0);
    }

    /// <summary>
    /// Collects characters until a vnctql(109) character is followed by another one, or until the
    /// end marker arrives. The second character of the pair is appended after the loop, and one
    /// more ReadChar moves past it, leaving current on the character after the pair.
    /// </summary>
    protected esyuqt ReadDictionary()
    {
        ayofkf();
        buffer.Append(current);

        char value;

        do
        {
            buffer.Append(value = ReadChar());
        }
        while ((value != esyylg.vnctql(109) || next != esyylg.vnctql(109)) && value != esyylg.vnctql(1182));

        buffer.Append(ReadChar());
        ReadChar();

        return (esyuqt) esyylg.vnctql(72);
    }

    /// <summary>
    /// Stores the character in the window before advancing. Loops built on this keep every
    /// character up to, but not including, the one that ends them, and that character stays in
    /// current.
    /// </summary>
    internal char AppendAndRead()
    {
        buffer.Append(current);
        return ReadChar();
    }

    /// <summary>
    /// Characters above the vnctql(63) value are checked against only three constants. The rest go
    /// through a switch on their offset from vnctql(91), where offsets 0, 3 and 4 share one result
    /// and 1 and 2 share the other, and then through two final equality checks.
    /// </summary>
    internal static bool IsDelimiter(char value)
    {
        if (value > esyylg.vnctql(63))
        {
            if (value == esyylg.vnctql(109) || value == esyylg.vnctql(135) || value == esyylg.vnctql(137))
            {
                return esyylg.vnctql(2) != 0;
            }

            return esyylg.vnctql(0) != 0;
        }

        switch (value - esyylg.vnctql(91))
        {
            case 0:
            case 3:
            case 4:
                return esyylg.vnctql(2) != 0;
            case 1:
            case 2:
                return esyylg.vnctql(0) != 0;
        }

        if (value == esyylg.vnctql(63) || value == esyylg.vnctql(97))
        {
            return esyylg.vnctql(2) != 0;
        }

        return esyylg.vnctql(0) != 0;
    }

    internal static bool IsKeywordChar(char value)
    {
        // Accepts letters plus three fixed constants, so ReadKeyword stops at the first character
        // outside that set.
        if (char.IsLetter(value))
        {
            return esyylg.vnctql(2) != 0;
        }

        if (value == esyylg.vnctql(41) || value == esyylg.vnctql(40) || value == esyylg.vnctql(15))
        {
            return esyylg.vnctql(2) != 0;
        }

        return esyylg.vnctql(0) != 0;
    }

    internal static bool IsWhitespace(char value)
    {
        // This check also matches the '\0' values that current and next hold before the first
        // read.
        if (value == 0)
        {
            return esyylg.vnctql(2) != 0;
        }

        // Offsets 0, 1, 3 and 4 from the vnctql(32) value share one result. Offset 2 returns the
        // other result at once, so it never reaches the check below.
        switch (value - esyylg.vnctql(32))
        {
            case 0:
            case 1:
            case 3:
            case 4:
                return esyylg.vnctql(2) != 0;
            case 2:
                return esyylg.vnctql(0) != 0;
        }

        if (value == esyylg.vnctql(37))
        {
            return esyylg.vnctql(2) != 0;
        }

        return esyylg.vnctql(0) != 0;
    }

    internal char ReadChar()
    {
        if (Length > position)
        {
            current = next;
            next = (char) data[position++];

            // A vnctql(73) character is never returned unchanged. On its own it becomes the
            // vnctql(16) character, and when vnctql(16) follows it the pair collapses into one
            // vnctql(16) and an extra byte is consumed. For the bytes vnctql(73), vnctql(16), 'a',
            // callers see vnctql(16) and then 'a', so readers only need to test for vnctql(16).
            if (current != esyylg.vnctql(73))
            {
                return current;
            }

            if (next != esyylg.vnctql(16))
            {
                current = (char) esyylg.vnctql(16);
                return current;
            }

            current = next;

            // If the collapsed pair is the last data, next becomes the end marker straight away.
            if (Length > position)
            {
                next = (char) data[position++];
            }
            else
            {
                next = (char) esyylg.vnctql(1182);
            }

            return current;
        }

        // At the end of data, the pending last byte becomes current and next becomes the end
        // marker; one call later both are the end marker.
        current = next;
        next = (char) esyylg.vnctql(1182);
        return current;
    }

    internal int IntValue
    {
        // Uses an explicit cast; in the default unchecked context, values outside the int range
        // wrap.
        get { return (int) intValue; }
    }

    internal double DoubleValue
    {
        get { return doubleValue; }
    }

    /// <summary>
    /// Returns the first current that IsWhitespace rejects, or the end marker if the data runs out.
    /// It does not advance when current already qualifies.
    /// </summary>
    public char SkipWhitespace()
    {
        while (current != esyylg.vnctql(1182))
        {
            if (!IsWhitespace(current))
            {
                return current;
            }

            ReadChar();
        }

        return current;
    }

    /// <summary>
    /// Collects characters until the vnctql(16) character, which ReadChar also produces from
    /// vnctql(73). That character stays in current and is not appended. At the end marker the
    /// default kind is returned and tokenType is left unchanged.
    /// </summary>
    public esyuqt ReadComment()
    {
        esyuqt token = default(esyuqt);
        ayofkf();

        while (true)
        {
            char value = AppendAndRead();

            if (value == esyylg.vnctql(16))
            {
                tokenType = token = (esyuqt) esyylg.vnctql(2);
                return token;
            }

            if (value == esyylg.vnctql(1182))
            {
                return token;
            }
        }
    }

    public esyuqt ReadHexString()
    {
        ayofkf();
        char[] hex = new char[esyylg.vnctql(4)];
        // Steps past the opening character, which is the one ReadToken matched.
        ReadChar();

        while (true)
        {
            SkipWhitespace();

            if (current == esyylg.vnctql(109))
            {
                ReadChar();
                break;
            }

            if (current == esyylg.vnctql(1182))
            {
                break;
            }

            // Characters that are neither letters nor digits are skipped without any output.
            if (!char.IsLetterOrDigit(current))
            {
                ReadChar();
                continue;
            }

            // Each pair is taken from current and the next non-blank character. If there is an odd
            // trailing digit, it is padded with a zero and the character after it is left for the
            // next pass.
            hex[esyylg.vnctql(0)] = char.ToUpper(current);
            ReadChar();
            SkipWhitespace();
            // Example: the digits 4, 1, 7 followed by the closing character give the pairs "41"
            // and "70".
            bool odd = !System.Uri.IsHexDigit(current);
            hex[esyylg.vnctql(2)] = odd ? '0' : char.ToUpper(current);

            if (!odd)
            {
                ReadChar();
            }

            // The pair is parsed with the NumberStyles value from vnctql(1185), and Convert.ToChar
            // turns the result into one character.
            int value = int.Parse(new string(hex), (System.Globalization.NumberStyles) esyylg.vnctql(1185));
            buffer.Append(System.Convert.ToChar(value));
        }

        string text = buffer.ToString();
        int length = text.Length;

        // When the decoded text is longer than vnctql(4) and starts with the vnctql(17) and
        // vnctql(27) characters, the buffer is rebuilt from index vnctql(4) onward. Each pair of
        // characters is combined as first * vnctql(18) + second into one character.
        if (length > esyylg.vnctql(4) &&
            text[esyylg.vnctql(0)] == esyylg.vnctql(17) &&
            text[esyylg.vnctql(2)] == esyylg.vnctql(27))
        {
            buffer.Length = esyylg.vnctql(0);

            // The loop reads text[index + 1], so a trailing odd character is dropped.
            for (int index = esyylg.vnctql(4); index + esyylg.vnctql(2) < length; index += esyylg.vnctql(4))
            {
                buffer.Append((char) (text[index] * esyylg.vnctql(18) + text[index + esyylg.vnctql(2)]));
            }
        }

        esyuqt token = (esyuqt) esyylg.vnctql(3);
        tokenType = token;
        return token;
    }

    /// <summary>
    /// Reads tokens until it finds a keyword token whose Text equals esyylf.vnctqi(595249), or
    /// until ReadToken reports the vnctql(73) kind it uses at the end marker. Along the way it
    /// notes whether a name token with either of two texts appeared.
    /// </summary>
    public esyuqt SkipEmbeddedData()
    {
        bool found = esyylg.vnctql(0) != 0;

        while (true)
        {
            ReadToken();

            if (!found && (int) tokenType == esyylg.vnctql(7) &&
                (Text == esyylf.vnctqi(595205) ||
                 Text == esyylf.vnctqi(595252)))
            {
                found = esyylg.vnctql(2) != 0;
            }

            if ((int) tokenType == esyylg.vnctql(32) && Text == esyylf.vnctqi(595249))
            {
                break;
            }

            if ((int) tokenType == esyylg.vnctql(73))
            {
                break;
            }
        }

        if (found)
        {
            // Only when such a name was seen does it scan raw characters up to a vnctql(401)
            // followed by a vnctql(109).
            while ((current != esyylg.vnctql(401) || next != esyylg.vnctql(109)) && current != esyylg.vnctql(1182))
            {
                ReadChar();
            }
        }

        // Stops with the vnctql(115), vnctql(118) pair still in the window. The returned kind is
        // not stored, so tokenType keeps the last kind ReadToken set.
        while ((current != esyylg.vnctql(115) || next != esyylg.vnctql(118)) && current != esyylg.vnctql(1182))
        {
            ReadChar();
        }

        return (esyuqt) esyylg.vnctql(0);
    }

    /// <summary>
    /// Starts with current, which is the character ReadToken dispatched on, and ends at whitespace,
    /// a delimiter or the end marker. An escape character, vnctql(89), is not stored. The two
    /// characters after it are parsed as hex, and the result is written into current so that the
    /// next AppendAndRead appends the decoded character instead.
    /// </summary>
    public esyuqt ReadName()
    {
        ayofkf();

        while (true)
        {
            char value = AppendAndRead();

            if (IsWhitespace(value) || IsDelimiter(value) || value == esyylg.vnctql(1182))
            {
                esyuqt token = (esyuqt) esyylg.vnctql(7);
                tokenType = token;
                return token;
            }

            if (value != esyylg.vnctql(89))
            {
                continue;
            }

            ReadChar();
            char[] hex = new char[esyylg.vnctql(4)];
            hex[esyylg.vnctql(0)] = current;
            hex[esyylg.vnctql(2)] = next;
            ReadChar();
            value = (char) int.Parse(new string(hex), (System.Globalization.NumberStyles) esyylg.vnctql(1185));
            current = value;
        }
    }

    public esyuqt ReadToken()
    {
        char value = default(char);
        esyuqt token;

        while (true)
        {
            ayofkf();
            value = SkipWhitespace();

            // Above vnctql(63), only two characters form single-character tokens, each consumed
            // here. Any other character falls through to the digit and letter checks.
            if (value > esyylg.vnctql(63))
            {
                if (value == esyylg.vnctql(135))
                {
                    ReadChar();
                    tokenType = token = (esyuqt) esyylg.vnctql(16);
                    return token;
                }

                if (value == esyylg.vnctql(137))
                {
                    ReadChar();
                    tokenType = token = (esyuqt) esyylg.vnctql(71);
                    return token;
                }

                break;
            }

            if (value == esyylg.vnctql(63))
            {
                // A doubled vnctql(63) starts the ReadDictionary form; a single one starts a hex
                // string.
                if (next == esyylg.vnctql(63))
                {
                    tokenType = token = ReadDictionary();
                    return token;
                }

                tokenType = token = ReadHexString();
                return token;
            }

            switch (value - esyylg.vnctql(41))
            {
                case 0:
                case 5:
                    tokenType = token = ReadKeyword();
                    return token;
                case 3:
                    // The result of ReadComment is discarded and the loop starts again, so
                    // ReadToken never returns it as a token.
                    ReadComment();
                    continue;
                case 6:
                    tokenType = token = ayofkq();
                    return token;
                case 9:
                case 11:
                case 12:
                    tokenType = token = ayofkt();
                    return token;
                case 13:
                    tokenType = token = ReadName();
                    return token;
            }

            break;
        }

        if (char.IsDigit(value))
        {
            tokenType = token = ayofkt();
            return token;
        }

        if (char.IsLetter(value))
        {
            tokenType = token = ReadKeyword();
            return token;
        }

        if (value == esyylg.vnctql(1182))
        {
            tokenType = token = (esyuqt) esyylg.vnctql(73);
            return token;
        }

        // The unmatched character is passed to esyuud.kqqhpq, and the vnctql(0) kind is recorded.
        esyuud.kqqhpq(value);
        tokenType = token = (esyuqt) esyylg.vnctql(0);
        return token;
    }

    public esyuqt ReadKeyword()
    {
        ayofkf();
        char value = current;

        while (IsKeywordChar(value))
        {
            value = AppendAndRead();
        }

        esyuqt token = (esyuqt) esyylg.vnctql(32);
        tokenType = token;
        return token;
    }

    public int Length
    {
        get { return data.Length; }
    }

    public int Position
    {
        get { return position; }
        set
        {
            position = value;
            // Both window slots get the byte at position minus vnctql(2). The next ReadChar
            // therefore makes that byte current and loads next from the new position.
            next = (char) data[position - esyylg.vnctql(2)];
            current = (char) data[position - esyylg.vnctql(2)];
        }
    }

    public esyuqt TokenType
    {
        get { return tokenType; }
        set { tokenType = value; }
    }

    public string Text
    {
        // Builds a new string on every call, including each comparison in SkipEmbeddedData.
        get { return buffer.ToString(); }
    }
}
}
