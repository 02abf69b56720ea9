/*
 * Splits a byte buffer into tokens for a parser, reading it one character at a time through a
 * two-character window. mnekat() is the only step that moves through data: it shifts nextChar into
 * currentChar, loads the next byte and folds one two-character pair into a single character.
 * mnekay() skips the characters mnekau() ignores, then picks a reader by the first character:
 * mnekaz, mnekba, mnekax, mnekaw, awmg or awmd. Each reader clears and refills the shared token,
 * numeric values and symbol, so Token, TokenToInteger and TokenToReal describe only the last token
 * read.
 */
using System;
using System.IO;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal class jydaqo
    {
        /// <summary>
        /// Raw or decoded text of the token being read; every reader clears it through ResetToken
        /// first.
        /// </summary>
        private readonly StringBuilder token = new StringBuilder();
        /// <summary>
        /// Indexed by the number of fraction digits mnekaz counted, to scale the accumulated digits
        /// into a real value.
        /// </summary>
        private static readonly double[] decimalDivisors;
        /// <summary>
        /// Index of the next byte mnekat will load into nextChar; equals ebpsrj once all bytes are
        /// loaded.
        /// </summary>
        private int position;
        private readonly byte[] data;
        /// <summary>
        /// currentChar is the character being examined and nextChar the one-character lookahead.
        /// </summary>
        private char currentChar;
        private char nextChar;
        private jydaqt symbol;
        private long tokenAsLong;
        private double tokenAsReal;

        public jydaqo(byte[] bytes)
        {
            // Leaves both window fields as '\0', so the first mnekat only moves data[0] into
            // nextChar; mnekau treats '\0' as skippable, so mnekay can be called straight after
            // construction.
            this.data = bytes;
            this.position = jydelg.pobmof(0);
        }

        public jydaqo(MemoryStream stream)
        {
            // ToArray copies the stream's contents, so later writes to the stream are not seen.
            this.data = stream.ToArray();
            this.position = jydelg.pobmof(0);
        }

        /// <summary>
        /// Called at the start of each reader so a token never inherits text or numbers from the
        /// previous one.
        /// </summary>
        private void ResetToken()
        {
            this.token.Length = jydelg.pobmof(0);
            this.tokenAsLong = jydelg.pobmof(0);
            this.tokenAsReal = jydelg.ayeg(17);
        }

        /// <summary>
        /// Reached from mnekay when pobmof(47) appears twice in a row. Starting with currentChar,
        /// appends characters until pobmof(112) follows and has been appended, or until the end
        /// marker; the final mnekat steps past that closing character. mnekay stores the returned
        /// kind in symbol, not this method.
        /// </summary>
        protected jydaqt awmd()
        {
            this.ResetToken();
            this.token.Append(this.currentChar);
            char ch;
            while (true)
            {
                if ((ch = this.mnekat()) == jydelg.pobmof(164))
                    break;
                this.token.Append(ch);
                if (this.nextChar != jydelg.pobmof(112))
                    continue;
                this.token.Append(ch = this.mnekat());
                if (ch == jydelg.pobmof(112))
                    break;
            }
            this.mnekat();
            return (jydaqt)jydelg.pobmof(75);
        }

        /// <summary>
        /// Appends the current character before advancing, so the token gets the character just
        /// left behind and the caller tests the next one.
        /// </summary>
        internal char awme()
        {
            this.token.Append(this.currentChar);
            return this.mnekat();
        }

        /// <summary>
        /// Reports whether ch is one of a fixed set of characters; mnekax ends its token on any of
        /// them. Above pobmof(47) only three values match; otherwise the offsets 0, 3 and 4 from
        /// pobmof(94) match, 1 and 2 do not, and two further values match.
        /// </summary>
        internal static bool mnekas(char ch)
        {
            if (ch > jydelg.pobmof(47))
            {
                return ch == jydelg.pobmof(112) || ch == jydelg.pobmof(138) || ch == jydelg.pobmof(140);
            }
            switch (ch - jydelg.pobmof(94))
            {
                case 0:
                case 3:
                case 4:
                    return jydelg.pobmof(1) != 0;
                case 1:
                case 2:
                    return jydelg.pobmof(0) != 0;
            }
            if (ch == jydelg.pobmof(100) || ch == jydelg.pobmof(47))
                return jydelg.pobmof(1) != 0;
            return jydelg.pobmof(0) != 0;
        }

        /// <summary>
        /// Decides which characters continue a keyword in mnekba: any letter, plus three more
        /// values.
        /// </summary>
        internal static bool mnekat(char ch)
        {
            if (char.IsLetter(ch))
                return jydelg.pobmof(1) != 0;
            if (ch == jydelg.pobmof(42) || ch == jydelg.pobmof(41) || ch == jydelg.pobmof(12))
                return jydelg.pobmof(1) != 0;
            return jydelg.pobmof(0) != 0;
        }

        /// <summary>
        /// Tests the same set the instance mnekau() skips: '\0', offsets 0, 1, 3 and 4 from
        /// pobmof(31) (2 is excluded), and pobmof(36). Changing one copy without the other makes
        /// mnekax end tokens on characters mnekay would not skip.
        /// </summary>
        internal static bool mnekau(char ch)
        {
            if (ch == 0)
                return jydelg.pobmof(1) != 0;
            switch (ch - jydelg.pobmof(31))
            {
                case 0:
                case 1:
                case 3:
                case 4:
                    return jydelg.pobmof(1) != 0;
                case 2:
                    return jydelg.pobmof(0) != 0;
            }
            if (ch == jydelg.pobmof(36))
                return jydelg.pobmof(1) != 0;
            return jydelg.pobmof(0) != 0;
        }

        internal char mnekat()
        {
            // Each byte is widened straight to a char of the same code; no text decoding takes
            // place.
            if (this.ebpsrj > this.position)
            {
                this.currentChar = this.nextChar;
                this.nextChar = (char)this.data[this.position++];
                // A pobmof(76) character is never returned as is: followed by pobmof(14), the pair
                // collapses to one pobmof(14) and another byte refills nextChar; alone, it is
                // replaced by pobmof(14). Callers see a single pobmof(14) either way.
                if (this.currentChar == jydelg.pobmof(76))
                {
                    if (this.nextChar != jydelg.pobmof(14))
                    {
                        this.currentChar = (char)jydelg.pobmof(14);
                    }
                    else
                    {
                        this.currentChar = this.nextChar;
                        // The collapsed pair can use up the last byte, in which case the lookahead
                        // becomes the end marker.
                        if (this.ebpsrj <= this.position)
                            this.nextChar = (char)jydelg.pobmof(164);
                        else
                            this.nextChar = (char)this.data[this.position++];
                    }
                }
            }
            else
            {
                // At end of data, the pending last byte becomes currentChar and nextChar the end
                // marker; one call later both slots hold the end marker.
                this.currentChar = this.nextChar;
                this.nextChar = (char)jydelg.pobmof(164);
            }
            return this.currentChar;
        }

        /// <summary>
        /// After a token with fraction digits, tokenAsLong still holds its reset value.
        /// </summary>
        internal int TokenToInteger => (int)this.tokenAsLong;

        internal double TokenToReal => this.tokenAsReal;

        /// <summary>
        /// Advances past every character in the skip set and returns the first one outside it
        /// without consuming it, or the end marker. The set is written out inline and must match
        /// the static mnekau(char).
        /// </summary>
        public char mnekau()
        {
            while (this.currentChar != jydelg.pobmof(164))
            {
                char ch = this.currentChar;
                bool skip;
                if (ch == 0)
                {
                    skip = true;
                }
                else
                {
                    switch (ch - jydelg.pobmof(31))
                    {
                        case 0:
                        case 1:
                        case 3:
                        case 4:
                            skip = true;
                            break;
                        case 2:
                            skip = false;
                            break;
                        default:
                            skip = ch == jydelg.pobmof(36);
                            break;
                    }
                }
                if (!skip)
                    return this.currentChar;
                this.mnekat();
            }
            return this.currentChar;
        }

        /// <summary>
        /// Appends characters until pobmof(14) or the end marker becomes current; that stopping
        /// character stays unread. mnekay calls this and starts over, so this text never reaches
        /// the caller as a token.
        /// </summary>
        public jydaqt awmf()
        {
            this.ResetToken();
            char ch;
            do
            {
                ch = this.awme();
            }
            while (ch != jydelg.pobmof(14) && ch != jydelg.pobmof(164));
            return this.symbol = (jydaqt)jydelg.pobmof(1);
        }

        /// <summary>
        /// Reads a hex string. Whitespace between digits is skipped, and each letter or digit is
        /// read together with the next non-blank hex digit, or a '0' when there is none, as one
        /// two-digit byte.
        /// </summary>
        public jydaqt awmg()
        {
            this.ResetToken();
            char[] hexDigits = new char[jydelg.pobmof(2)];
            // Steps past the opening character, which is currentChar on entry.
            this.mnekat();
            while (true)
            {
                this.mnekau();
                // pobmof(112) is consumed and ends the string; other characters that are not
                // letters or digits are skipped, and the end marker stops reading with no closer.
                if (this.currentChar == jydelg.pobmof(112))
                {
                    this.mnekat();
                    break;
                }
                if (!char.IsLetterOrDigit(this.currentChar))
                {
                    if (this.currentChar == jydelg.pobmof(164))
                        break;
                    this.mnekat();
                    continue;
                }
                // The first digit may be any letter or digit; if the pair is not valid for the
                // pobmof(171) style, int.Parse throws a FormatException.
                hexDigits[jydelg.pobmof(0)] = char.ToUpper(this.currentChar);
                this.mnekat();
                this.mnekau();
                // When no hex digit follows, '0' fills the low half and the following character is
                // left for the next pass, so a lone trailing 'A' is read as "A0".
                bool odd = !System.Uri.IsHexDigit(this.currentChar);
                hexDigits[jydelg.pobmof(1)] = odd ? '0' : char.ToUpper(this.currentChar);
                int value = int.Parse(new string(hexDigits), (NumberStyles)jydelg.pobmof(171));
                this.token.Append(Convert.ToChar(value));
                if (!odd)
                    this.mnekat();
            }
            string str = this.token.ToString();
            int length = str.Length;
            // Text starting with the marker pobmof(15), pobmof(25) is rebuilt from char pairs as
            // high * pobmof(16) + low, without the marker. Pairing stops when no full pair is
            // left: with 5 chars, i takes only 2, combining chars 2 and 3 and dropping char 4.
            if (length > jydelg.pobmof(2) && str[jydelg.pobmof(0)] == jydelg.pobmof(15) && str[jydelg.pobmof(1)] == jydelg.pobmof(25))
            {
                this.token.Length = jydelg.pobmof(0);
                for (int i = jydelg.pobmof(2); i + jydelg.pobmof(1) < length; i += jydelg.pobmof(2))
                {
                    this.token.Append((char)(str[i] * jydelg.pobmof(16) + str[i + jydelg.pobmof(1)]));
                }
            }
            return this.symbol = (jydaqt)jydelg.pobmof(26);
        }

        /// <summary>
        /// Reads tokens with mnekay until a pobmof(31) token whose text is jydelf string 393103, or
        /// the end kind pobmof(76); a pobmof(4) token matching either of two other strings sets
        /// found. It then moves character by character to the pair pobmof(412), pobmof(112) when
        /// found is set, and then to the pair pobmof(118), pobmof(121); each search stops with
        /// currentChar on the pair's first character or at the end marker.
        /// </summary>
        public jydaqt mnekav()
        {
            bool found = jydelg.pobmof(0) != 0;
            while (true)
            {
                this.mnekay();
                if (!found && (int)this.symbol == jydelg.pobmof(4))
                {
                    if (this.Token == jydelf.pobmof(393123) || this.Token == jydelf.pobmof(393140))
                        found = jydelg.pobmof(1) != 0;
                }
                if ((int)this.symbol == jydelg.pobmof(31) && this.Token == jydelf.pobmof(393103))
                    break;
                if ((int)this.symbol == jydelg.pobmof(76))
                    break;
            }
            if (found)
            {
                while (this.currentChar != jydelg.pobmof(164) && (this.currentChar != jydelg.pobmof(412) || this.nextChar != jydelg.pobmof(112)))
                    this.mnekat();
            }
            while (this.currentChar != jydelg.pobmof(164) && (this.currentChar != jydelg.pobmof(118) || this.nextChar != jydelg.pobmof(121)))
                this.mnekat();
            return (jydaqt)jydelg.pobmof(0);
        }

        /// <summary>
        /// Reads a delimited string whose opener is currentChar on entry. pobmof(96) raises depth
        /// and pobmof(97) lowers it, so balanced inner pairs stay in the token and only a
        /// pobmof(97) at depth 0 ends it: for a, pobmof(96), b, pobmof(97), pobmof(97), depth goes
        /// 0, 1, 0 and the last character closes the string. The closer is consumed before
        /// returning.
        /// </summary>
        public jydaqt mnekaw()
        {
            int depth = jydelg.pobmof(0);
            char ch;
            this.ResetToken();
            ch = this.mnekat();
            // After the marker pair pobmof(15), pobmof(25), each character is built from two bytes
            // as high * pobmof(16) + low; the marker is not kept.
            if (ch == jydelg.pobmof(15) && this.nextChar == jydelg.pobmof(25))
            {
                this.mnekat();
                char high = this.mnekat();
                // A high byte of pobmof(97) or the end marker ends the string at once, without
                // reading a low byte.
                if (high == jydelg.pobmof(97) || high == jydelg.pobmof(164))
                {
                    this.mnekat();
                    return this.symbol = (jydaqt)jydelg.pobmof(13);
                }
                ch = (char)(high * jydelg.pobmof(16) + this.mnekat());
                while (true)
                {
                    if (ch == jydelg.pobmof(96))
                    {
                        depth += jydelg.pobmof(1);
                    }
                    else if (ch == jydelg.pobmof(97))
                    {
                        if (depth == 0)
                        {
                            this.mnekat();
                            return this.symbol = (jydaqt)jydelg.pobmof(13);
                        }
                        depth -= jydelg.pobmof(1);
                    }
                    else if (ch == jydelg.pobmof(139))
                    {
                        // After the escape pobmof(139), the next single byte is read on its own.
                        // An escaped pobmof(14) is dropped together with the escape, and reading
                        // resumes with the byte after it.
                        ch = this.mnekat();
                        if (ch == jydelg.pobmof(14))
                        {
                            ch = this.mnekat();
                            continue;
                        }
                        // Five escaped characters map to fixed replacements; any other escaped
                        // non-digit is kept as is, with only the escape dropped.
                        if (ch == jydelg.pobmof(145))
                            ch = (char)jydelg.pobmof(4);
                        else if (ch == jydelg.pobmof(148))
                            ch = (char)jydelg.pobmof(75);
                        else if (ch == jydelg.pobmof(154))
                            ch = (char)jydelg.pobmof(14);
                        else if (ch == jydelg.pobmof(158))
                            ch = (char)jydelg.pobmof(76);
                        else if (ch == jydelg.pobmof(160))
                            ch = (char)jydelg.pobmof(31);
                        else if (char.IsDigit(ch))
                        {
                            // One to three digits form a number, each further digit multiplying
                            // the running value by pobmof(4) and adding its offset from
                            // pobmof(101). Digits are tested on nextChar first, so the character
                            // after the last digit stays unread.
                            int octal = ch - jydelg.pobmof(101);
                            if (char.IsDigit(this.nextChar))
                            {
                                octal = octal * jydelg.pobmof(4) + this.mnekat() - jydelg.pobmof(101);
                                if (char.IsDigit(this.nextChar))
                                    octal = octal * jydelg.pobmof(4) + this.mnekat() - jydelg.pobmof(101);
                            }
                            ch = (char)octal;
                        }
                    }
                    this.token.Append(ch);
                    high = this.mnekat();
                    if (high == jydelg.pobmof(97) || high == jydelg.pobmof(164))
                    {
                        this.mnekat();
                        return this.symbol = (jydaqt)jydelg.pobmof(13);
                    }
                    ch = (char)(high * jydelg.pobmof(16) + this.mnekat());
                }
            }
            // Single-byte mode with the same depth and escape rules; the end marker ends the
            // string with whatever was read.
            while (true)
            {
                if (ch == jydelg.pobmof(164))
                    return this.symbol = (jydaqt)jydelg.pobmof(13);
                if (ch == jydelg.pobmof(96))
                {
                    depth += jydelg.pobmof(1);
                }
                else if (ch == jydelg.pobmof(97))
                {
                    if (depth == 0)
                    {
                        this.mnekat();
                        return this.symbol = (jydaqt)jydelg.pobmof(13);
                    }
                    depth -= jydelg.pobmof(1);
                }
                else if (ch == jydelg.pobmof(139))
                {
                    ch = this.mnekat();
                    if (ch == jydelg.pobmof(14))
                    {
                        ch = this.mnekat();
                        continue;
                    }
                    if (ch == jydelg.pobmof(145))
                        ch = (char)jydelg.pobmof(4);
                    else if (ch == jydelg.pobmof(148))
                        ch = (char)jydelg.pobmof(75);
                    else if (ch == jydelg.pobmof(154))
                        ch = (char)jydelg.pobmof(14);
                    else if (ch == jydelg.pobmof(158))
                        ch = (char)jydelg.pobmof(76);
                    else if (ch == jydelg.pobmof(160))
                        ch = (char)jydelg.pobmof(31);
                    else if (char.IsDigit(ch))
                    {
                        int octal = ch - jydelg.pobmof(101);
                        if (char.IsDigit(this.nextChar))
                        {
                            octal = octal * jydelg.pobmof(4) + this.mnekat() - jydelg.pobmof(101);
                            if (char.IsDigit(this.nextChar))
                                octal = octal * jydelg.pobmof(4) + this.mnekat() - jydelg.pobmof(101);
                        }
                        ch = (char)octal;
                    }
                }
                this.token.Append(ch);
                ch = this.mnekat();
            }
        }

        /// <summary>
        /// The leading currentChar goes into the token, and reading stops, unconsumed, at the first
        /// character accepted by mnekau(char) or mnekas.
        /// </summary>
        public jydaqt mnekax()
        {
            this.ResetToken();
            while (true)
            {
                char ch = this.awme();
                if (jydaqo.mnekau(ch) || jydaqo.mnekas(ch))
                    return this.symbol = (jydaqt)jydelg.pobmof(4);
                // After pobmof(92), the next two characters are parsed with int.Parse and the
                // result replaces currentChar. The escape is never appended; the next awme appends
                // the decoded character and moves past it, so a decoded character never ends the
                // token.
                if (ch != jydelg.pobmof(92))
                    continue;
                this.mnekat();
                char[] hexDigits = new char[jydelg.pobmof(2)];
                hexDigits[jydelg.pobmof(0)] = this.currentChar;
                hexDigits[jydelg.pobmof(1)] = this.nextChar;
                this.mnekat();
                ch = (char)int.Parse(new string(hexDigits), (NumberStyles)jydelg.pobmof(171));
                this.currentChar = ch;
            }
        }

        /// <summary>
        /// Returns the next token's kind and stores it in symbol. Tokens read by awmf are discarded
        /// and the loop tries again, so callers never see them.
        /// </summary>
        public jydaqt mnekay()
        {
            char ch;
            while (true)
            {
                this.ResetToken();
                ch = this.mnekau();
                // Above pobmof(47) only pobmof(138) and pobmof(140) are tokens on their own and
                // are consumed here; other characters fall to the digit and letter checks below.
                if (ch > jydelg.pobmof(47))
                {
                    if (ch == jydelg.pobmof(138))
                    {
                        this.mnekat();
                        return this.symbol = (jydaqt)jydelg.pobmof(14);
                    }
                    if (ch == jydelg.pobmof(140))
                    {
                        this.mnekat();
                        return this.symbol = (jydaqt)jydelg.pobmof(74);
                    }
                    break;
                }
                if (ch == jydelg.pobmof(47))
                {
                    if (this.nextChar == jydelg.pobmof(47))
                        return this.symbol = this.awmd();
                    return this.symbol = this.awmg();
                }
                // Offsets from pobmof(42) pick the reader: 0 and 5 go to mnekba, 9, 11 and 12 to
                // mnekaz. Unlisted offsets fall to the checks below.
                switch (ch - jydelg.pobmof(42))
                {
                    case 3:
                        this.awmf();
                        continue;
                    case 0:
                    case 5:
                        return this.symbol = this.mnekba();
                    case 6:
                        return this.symbol = this.mnekaw();
                    case 9:
                    case 11:
                    case 12:
                        return this.symbol = this.mnekaz();
                    case 13:
                        return this.symbol = this.mnekax();
                }
                break;
            }
            if (char.IsDigit(ch))
                return this.symbol = this.mnekaz();
            if (char.IsLetter(ch))
                return this.symbol = this.mnekba();
            // End of data has its own kind, pobmof(76), on which mnekav stops.
            if (ch == jydelg.pobmof(164))
                return this.symbol = (jydaqt)jydelg.pobmof(76);
            // Any other character goes to jydaud.bsctxk and yields kind pobmof(0); this method
            // does not consume it.
            jydaud.bsctxk(ch);
            return this.symbol = (jydaqt)jydelg.pobmof(0);
        }

        /// <summary>
        /// Reads a number from currentChar. A leading pobmof(98) or pobmof(49) is kept in the
        /// token, and only pobmof(49) makes the value negative. The first character that is neither
        /// a digit nor pobmof(99) stays unread. mnekay, not this method, stores the kind.
        /// </summary>
        public jydaqt mnekaz()
        {
            int decimals;
            bool hasPeriod;
            bool negative;
            long value = jydelg.pobmof(0);
            this.ResetToken();
            decimals = jydelg.pobmof(0);
            hasPeriod = jydelg.pobmof(0) != 0;
            negative = jydelg.pobmof(0) != 0;
            char ch = this.currentChar;
            if (ch == jydelg.pobmof(98))
            {
                this.token.Append(ch);
                ch = this.mnekat();
            }
            else if (ch == jydelg.pobmof(49))
            {
                negative = jydelg.pobmof(1) != 0;
                this.token.Append(ch);
                ch = this.mnekat();
            }
            while (true)
            {
                if (char.IsDigit(ch))
                {
                    this.token.Append(ch);
                    // The limit only counts digits after pobmof(99); once decimals reaches
                    // pobmof(14), further digits stay in the token text but no longer change
                    // value.
                    if (decimals < jydelg.pobmof(14))
                    {
                        value = jydelg.pobmof(14) * value + ch - jydelg.pobmof(101);
                        if (hasPeriod)
                            decimals += jydelg.pobmof(1);
                    }
                }
                else
                {
                    if (ch != jydelg.pobmof(99))
                        break;
                    // A second pobmof(99) is passed to jydaud.bsctxk, and reading goes on.
                    if (hasPeriod)
                        jydaud.bsctxk(jydelf.pobmof(393100));
                    hasPeriod = jydelg.pobmof(1) != 0;
                    this.token.Append(ch);
                }
                ch = this.mnekat();
            }
            if (negative)
                value = -value;
            // With two digits after pobmof(99), decimals is 2 and value is divided by
            // decimalDivisors[2]; with pobmof(99) but no digits after it, value is stored unscaled
            // in both fields.
            if (hasPeriod)
            {
                if (decimals > jydelg.pobmof(0))
                {
                    this.tokenAsReal = value / jydaqo.decimalDivisors[decimals];
                }
                else
                {
                    this.tokenAsReal = value;
                    this.tokenAsLong = value;
                }
                return (jydaqt)jydelg.pobmof(3);
            }
            this.tokenAsLong = value;
            // Integers outside [pobmof(670), pobmof(296)) go to jydaud.bsctxk and yield
            // jydaqt.fouivg, with tokenAsLong set and tokenAsReal left at its reset value.
            if (value < jydelg.pobmof(670) || value >= jydelg.pobmof(296))
            {
                jydaud.bsctxk(value);
                return jydaqt.fouivg;
            }
            this.tokenAsReal = Convert.ToDouble(value);
            return (jydaqt)jydelg.pobmof(2);
        }

        /// <summary>
        /// Starting from currentChar, appends characters while mnekat(char) accepts them; the first
        /// rejected character stays current.
        /// </summary>
        public jydaqt mnekba()
        {
            this.ResetToken();
            char ch = this.currentChar;
            while (jydaqo.mnekat(ch))
                ch = this.awme();
            return this.symbol = (jydaqt)jydelg.pobmof(31);
        }

        /// <summary>
        /// mnekat stops loading bytes once position reaches this length.
        /// </summary>
        public int ebpsrj => this.data.Length;

        /// <summary>
        /// Setting it puts data[value - 1] into both window fields, so the next mnekat returns that
        /// byte and loads data[value]; value must lie between 1 and ebpsrj or the array access
        /// throws.
        /// </summary>
        public int ebpsrk
        {
            get => this.position;
            set
            {
                this.position = value;
                this.nextChar = (char)this.data[this.position - jydelg.pobmof(1)];
                this.currentChar = (char)this.data[this.position - jydelg.pobmof(1)];
            }
        }

        /// <summary>
        /// Holds the last kind stored by a reader or mnekay; the setter lets a caller replace it.
        /// </summary>
        public jydaqt Symbol
        {
            get => this.symbol;
            set => this.symbol = value;
        }

        /// <summary>
        /// Builds a new string from the token on each access.
        /// </summary>
        public string Token => this.token.ToString();
    }
}
