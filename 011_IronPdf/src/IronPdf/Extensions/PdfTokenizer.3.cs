/*
 * Turns a seekable byte stream into tokens by keeping a two-character window, _current and _next,
 * over the stream and moving it forward with ReadChar. Each Read method starts at the character in
 * _current and gathers the token's text into the shared _buffer. It returns a code chosen by
 * comparing characters or text with dttmln.egwpxv values and dttmlo.bbcvlm strings, and most of
 * these methods also store that code in _tokenType. Text and the typed value properties parse that
 * same _buffer, so they must be read before the next Read call replaces it. Setting Position
 * reseeks the stream and refills both window characters, and ReadBytes and IsReference rely on
 * this to jump.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions {
    // Splits a PDF byte stream into tokens
    internal partial class PdfTokenizer
    {
        /// <summary>
        /// Stream length captured once at construction; ReadChar compares _position against it to
        /// detect the end, so bytes added to the stream later are never reached.
        /// </summary>
        readonly int _length;
        /// <summary>
        /// The Position setter sets this to the offset of the byte loaded into _current, and
        /// ReadChar advances it as the window moves.
        /// </summary>
        int _position;

        /// <summary>
        /// Each byte is cast straight to char, so one byte maps to one char in 0-255, and a
        /// ReadByte result of -1 becomes char 0xFFFF.
        /// </summary>
        char _current;
        /// <summary>
        /// Lookahead read directly from the stream, letting readers decide on a two-character
        /// sequence without consuming it.
        /// </summary>
        char _next;

        /// <summary>
        /// Rebuilt by each Read method and by the Position setter; it always holds only the most
        /// recent token's text.
        /// </summary>
        StringBuilder _buffer;
        int _tokenType;

        readonly Stream _stream;

        /// <summary>
        /// The stream must support Length, seeking and reading, since the constructor reads Length
        /// and then sets Position through the property, which seeks and fills the window.
        /// </summary>
        public PdfTokenizer(Stream stream)
        {
            _stream = stream;
            _length = (int)_stream.Length;
            _position = dttmln.egwpxv(0);
            Position = dttmln.egwpxv(0);
        }

        public int Position
        {
            get { return _position; }
            // Seeking also discards the token text by giving _buffer a fresh builder, so Text read
            // right after a seek is empty.
            set
            {
                _position = value;
                _stream.Position = value;
                _current = (char)_stream.ReadByte();
                _next = (char)_stream.ReadByte();
                _buffer = new StringBuilder();
            }
        }

        // Reads a block of raw bytes that starts after the current line end
        public byte[] ReadBytes(int count)
        {
            // Skips leading characters equal to one dttmln.egwpxv value by moving the window
            // before the raw data is located.
            while (_current == dttmln.egwpxv(7))
            {
                ReadChar(dttmln.egwpxv(2) != 0);
            }

            int start;
            // The start offset is _position plus a step chosen from whether _current and _next
            // match two dttmln.egwpxv values, so a two-character sequence there gets a different
            // step than a single character.
            if (_current == dttmln.egwpxv(81))
            {
                if (_next == dttmln.egwpxv(17))
                    start = _position + dttmln.egwpxv(5);
                else
                    start = _position + dttmln.egwpxv(2);
            }
            else
            {
                start = _position + dttmln.egwpxv(2);
            }
            // Seeks the stream directly, bypassing the window, so _current and _next are stale
            // until Position is set below.
            _stream.Position = start;

            var data = new byte[count];
            // Stream.Read may return fewer than count bytes, including zero at the end, so the
            // array is shrunk to the bytes actually read and callers must use its length rather
            // than count.
            int len = _stream.Read(data, dttmln.egwpxv(0), count);
            if (data.Length != len)
            {
                Array.Resize(ref data, len);
            }

            // Continue with the character after the data read
            Position = start + len;
            return data;
        }

        // Reads a comment up to the end of the line
        public int ReadComment()
        {
            // The first character, already in _current, is stored too; AppendAndRead stores before
            // advancing, so the character that ends the loop is never stored.
            _buffer = new StringBuilder();

            char ch;
            do
            {
                ch = AppendAndRead();
            } while (ch != dttmln.egwpxv(17) && ch != dttmln.egwpxv(165));

            // Text starting with a fixed prefix returns a separate code and leaves _tokenType
            // unchanged; any other comment also stores its code in _tokenType.
            if (_buffer.ToString().StartsWith(dttmlo.bbcvlm("闃闕闚", 57743)))
                return dttmln.egwpxv(88);

            return _tokenType = dttmln.egwpxv(2);
        }

        // Reads a name, decoding #xx escapes
        public int ReadName()
        {
            _buffer = new StringBuilder();

            while (true)
            {
                char ch = AppendAndRead();

                // The name ends at whitespace, at a character for which frygrr returns true, or at
                // the end marker; the stopping character stays in _current for the next reader.
                if (IsWhitespace(ch) || frygrr(ch) || ch == dttmln.egwpxv(165))
                    return _tokenType = dttmln.egwpxv(4);

                // AppendAndRead returns the character it has not yet stored, so only an escape
                // marker in that position triggers decoding.
                if (ch != dttmln.egwpxv(95))
                    continue;

                // Get the character value from the hex string of two chars
                ReadChar(dttmln.egwpxv(2) != 0);
                char[] c = new char[dttmln.egwpxv(5)];
                c[dttmln.egwpxv(0)] = _current;
                c[dttmln.egwpxv(2)] = _next;
                ReadChar(dttmln.egwpxv(2) != 0);
                // The two characters after the marker are parsed as one hex pair, so a pair 41
                // yields char 0x41; a non-hex pair makes int.Parse throw FormatException.
                ch = (char)int.Parse(new string(c), NumberStyles.HexNumber);
                // Overwriting _current makes the next AppendAndRead store the decoded char in
                // place of the three source characters.
                _current = ch;
            }
        }

        // Reads an integer or real number
        public int ReadNumber()
        {
            bool hasPoint = dttmln.egwpxv(0) != 0;

            // Start a new buffer
            _buffer = new StringBuilder();

            // Keep a leading sign
            char ch = _current;
            // A leading character matching either of two dttmln.egwpxv values is stored and
            // skipped before the digit loop.
            if (ch == dttmln.egwpxv(101) || ch == dttmln.egwpxv(65))
            {
                _buffer.Append(ch);
                ch = ReadChar(dttmln.egwpxv(2) != 0);
            }

            while (true)
            {
                if (char.IsDigit(ch))
                {
                    _buffer.Append(ch);
                }
                else
                {
                    // Any character that is neither a digit nor the separator value ends the
                    // number and stays in _current.
                    if (ch != dttmln.egwpxv(3))
                        break;

                    // Only one decimal point is allowed
                    if (hasPoint)
                        dttmkx.monusk(dttmlo.bbcvlm("", 62582));

                    hasPoint = dttmln.egwpxv(2) != 0;
                    _buffer.Append(ch);
                }

                ch = ReadChar(dttmln.egwpxv(2) != 0);
            }

            // Text with a separator is not parsed here; RealValue parses it later with the
            // invariant culture.
            if (hasPoint)
                return dttmln.egwpxv(36);

            // Parsing as long lets values beyond int range still be classified; a lone sign with
            // no digits throws FormatException and about 20 or more digits throws
            // OverflowException.
            long value = long.Parse(_buffer.ToString(), CultureInfo.InvariantCulture);

            // The ranges are tested in order, so a value inside both gets the first code, and a
            // value matching neither falls through to the same code used for text with a
            // separator.
            if (value >= dttmln.egwpxv(670) && value <= dttmln.egwpxv(296))
                return dttmln.egwpxv(22);

            if (value > dttmln.egwpxv(0) && value <= uint.MaxValue)
                return dttmln.egwpxv(1);

            // Unlike most readers, ReadNumber returns its code without storing it in _tokenType.
            return dttmln.egwpxv(36);
        }

        public int ReadNumberToken()
        {
            // Passes ReadNumber's code through unchanged, so _tokenType is not updated here
            // either.
            int token = ReadNumber();
            return token;
        }

        // Reads a keyword made of letters
        public int ReadKeyword()
        {
            // Start a new buffer
            _buffer = new StringBuilder();
            char ch = _current;

            // char.IsLetter is Unicode-aware, so a byte cast to a Latin-1 letter such as 0xE9 also
            // continues the keyword.
            while (char.IsLetter(ch))
            {
                _buffer.Append(ch);
                ch = ReadChar(dttmln.egwpxv(0) != 0);
            }

            string keyword = _buffer.ToString();

            // The whole collected text is compared with fixed strings in order, and two different
            // strings share one code; text matching none gets the final default code.
            if (keyword == dttmlo.bbcvlm("ҹ", 62658))
                return _tokenType = dttmln.egwpxv(84);
            if (keyword == dttmlo.bbcvlm("犘珀犉", 63045))
                return _tokenType = dttmln.egwpxv(54);
            if (keyword == dttmlo.bbcvlm("犌珀犳珁犎", 59979))
                return _tokenType = dttmln.egwpxv(5);
            if (keyword == dttmlo.bbcvlm("ᩅᩜᩌᩜ", 61602))
                return _tokenType = dttmln.egwpxv(34);
            if (keyword == dttmlo.bbcvlm("犅犖犎珄犍犜犍犅", 58965))
                return _tokenType = dttmln.egwpxv(34);
            if (keyword == dttmlo.bbcvlm("犘珀犉珍珀犏犜犍犅", 60582))
                return _tokenType = dttmln.egwpxv(85);
            if (keyword == dttmlo.bbcvlm("犚犐犓珀糶", 63078))
                return _tokenType = dttmln.egwpxv(81);
            if (keyword == dttmlo.bbcvlm("犓犍犈犅糶", 60005))
                return _tokenType = dttmln.egwpxv(82);
            if (keyword == dttmlo.bbcvlm("ᩔᩐᩙ᩠ᩋᩂᩐ", 57402))
                return _tokenType = dttmln.egwpxv(86);
            if (keyword == dttmlo.bbcvlm("ᩓ᩟ᩓᩞᩐᩛ", 59204))
                return _tokenType = dttmln.egwpxv(53);
            if (keyword == dttmlo.bbcvlm("ᩗᩞᩗᩡᩞᩐᩛᩞᩜ", 58529))
                return _tokenType = dttmln.egwpxv(87);

            return _tokenType = dttmln.egwpxv(80);
        }

        // Reads a literal string in parentheses
        public int ReadLiteralString()
        {
            // depth counts unmatched inner openers, so a closer ends the string only when none are
            // pending, and balanced inner pairs are kept as text.
            int depth = dttmln.egwpxv(0);

            // Start a new buffer
            _buffer = new StringBuilder();

            // Skips the opening delimiter in _current without storing it.
            char ch = ReadChar(dttmln.egwpxv(0) != 0);

            // The loop also stops at the end marker, so unterminated input returns whatever was
            // collected.
            while (ch != dttmln.egwpxv(165))
            {
                if (ch == dttmln.egwpxv(99))
                {
                    depth += dttmln.egwpxv(2);
                }
                else if (ch == dttmln.egwpxv(100))
                {
                    if (depth == 0)
                    {
                        // At depth zero the closer is consumed but not stored, leaving _current on
                        // the character after the string.
                        ReadChar(dttmln.egwpxv(0) != 0);
                        break;
                    }
                    depth -= dttmln.egwpxv(2);
                }
                else if (ch == dttmln.egwpxv(141))
                {
                    // Escape sequence
                    ch = ReadChar(dttmln.egwpxv(0) != 0);

                    if (ch == dttmln.egwpxv(17) || ch == dttmln.egwpxv(81))
                    {
                        // An escaped line end continues the string
                        ch = ReadChar(dttmln.egwpxv(0) != 0);
                        continue;
                    }

                    if (ch == dttmln.egwpxv(7) || ch == dttmln.egwpxv(99)
                        || ch == dttmln.egwpxv(100) || ch == dttmln.egwpxv(141))
                    {
                        // Escaped delimiters stand for themselves
                    }
                    else if (ch == dttmln.egwpxv(146))
                    {
                        // Each recognised escape letter is replaced by a fixed value before it is
                        // stored.
                        ch = (char)dttmln.egwpxv(8);
                    }
                    else if (ch == dttmln.egwpxv(149))
                    {
                        ch = (char)dttmln.egwpxv(80);
                    }
                    else if (ch == dttmln.egwpxv(156))
                    {
                        ch = (char)dttmln.egwpxv(17);
                    }
                    else if (ch == dttmln.egwpxv(160))
                    {
                        ch = (char)dttmln.egwpxv(81);
                    }
                    else if (ch == dttmln.egwpxv(162))
                    {
                        ch = (char)dttmln.egwpxv(33);
                    }
                    else if (char.IsDigit(ch) && _next != dttmln.egwpxv(110) && _next != dttmln.egwpxv(111))
                    {
                        // Octal character code of up to three digits
                        int code = ch - dttmln.egwpxv(102);
                        if (char.IsDigit(_next) && _next != dttmln.egwpxv(110) && _next != dttmln.egwpxv(111))
                        {
                            ch = ReadChar(dttmln.egwpxv(0) != 0);
                            code = code * dttmln.egwpxv(8) + ch - dttmln.egwpxv(102);
                            if (char.IsDigit(_next) && _next != dttmln.egwpxv(110) && _next != dttmln.egwpxv(111))
                            {
                                ch = ReadChar(dttmln.egwpxv(0) != 0);
                                code = code * dttmln.egwpxv(8) + ch - dttmln.egwpxv(102);
                            }
                        }
                        ch = (char)code;
                    }
                }

                // An unrecognised escape keeps the following character and drops only the marker.
                _buffer.Append(ch);
                ch = ReadChar(dttmln.egwpxv(0) != 0);
            }

            // When the first two stored chars match a marker pair, the old builder becomes raw
            // input and each later pair is folded into one char as raw[i]*factor+raw[i+1],
            // starting after the marker.
            if (_buffer.Length >= dttmln.egwpxv(5) && _buffer[dttmln.egwpxv(0)] == dttmln.egwpxv(18) && _buffer[dttmln.egwpxv(2)] == dttmln.egwpxv(29))
            {
                // Big-endian UTF-16 text
                StringBuilder raw = _buffer;
                int length = raw.Length;
                // The loop reads raw[i + step] for the last pair, so when this test on length
                // passes, one value is appended and length is increased first.
                if ((length & dttmln.egwpxv(2)) == dttmln.egwpxv(2))
                {
                    raw.Append(dttmln.egwpxv(0));
                    length += dttmln.egwpxv(2);
                    dttmld.dptlac();
                }

                _buffer = new StringBuilder();
                for (int i = dttmln.egwpxv(5); i < length; i += dttmln.egwpxv(5))
                    _buffer.Append((char)(dttmln.egwpxv(19) * raw[i] + raw[i + dttmln.egwpxv(2)]));

                return _tokenType = dttmln.egwpxv(33);
            }

            // Same folding for the reversed marker pair, with the second char of each pair used as
            // the high part.
            if (_buffer.Length >= dttmln.egwpxv(5) && _buffer[dttmln.egwpxv(0)] == dttmln.egwpxv(29) && _buffer[dttmln.egwpxv(2)] == dttmln.egwpxv(18))
            {
                // Little-endian UTF-16 text
                StringBuilder raw = _buffer;
                int length = raw.Length;
                if ((length & dttmln.egwpxv(2)) == dttmln.egwpxv(2))
                {
                    raw.Append(dttmln.egwpxv(0));
                    length += dttmln.egwpxv(2);
                    dttmld.dptlac();
                }

                _buffer = new StringBuilder();
                for (int i = dttmln.egwpxv(5); i < length; i += dttmln.egwpxv(5))
                    _buffer.Append((char)(dttmln.egwpxv(19) * raw[i + dttmln.egwpxv(2)] + raw[i]));

                return _tokenType = dttmln.egwpxv(33);
            }

            // Text without either marker keeps its one-char-per-byte form.
            return _tokenType = dttmln.egwpxv(35);
        }

        // Reads a hexadecimal string in angle brackets
        public int ReadHexString()
        {
            // Start a new buffer
            _buffer = new StringBuilder();
            char[] c = new char[dttmln.egwpxv(5)];

            ReadChar(dttmln.egwpxv(2) != 0);

            while (true)
            {
                // Whitespace is skipped only between pairs; whitespace inside a pair leaves _next
                // non-alphanumeric, so that pair gets padded.
                SkipWhitespace();

                if (_current == dttmln.egwpxv(113))
                {
                    ReadChar(dttmln.egwpxv(2) != 0);
                    break;
                }

                // char.IsLetterOrDigit accepts more than hex digits, so a letter past F reaches
                // int.Parse and makes it throw FormatException.
                if (char.IsLetterOrDigit(_current))
                {
                    // Convert the two digit hex string into a character
                    c[dttmln.egwpxv(0)] = char.ToUpper(_current);

                    if (char.IsLetterOrDigit(_next))
                    {
                        c[dttmln.egwpxv(2)] = char.ToUpper(_next);
                        ReadChar(dttmln.egwpxv(2) != 0);
                    }
                    else
                    {
                        // A lone final digit is completed with a fixed pad character, so digit 7
                        // becomes the pair 7 plus the pad.
                        c[dttmln.egwpxv(2)] = (char)dttmln.egwpxv(102);
                    }

                    ReadChar(dttmln.egwpxv(2) != 0);
                    int code = int.Parse(new string(c), NumberStyles.HexNumber);
                    _buffer.Append(Convert.ToChar(code));
                }
                else
                {
                    dttmkx.monusk(_current);
                }
            }

            string text = _buffer.ToString();
            int length = text.Length;
            // Short text, or text not starting with the marker pair, keeps one char per decoded
            // byte.
            if (length <= dttmln.egwpxv(5) || text[dttmln.egwpxv(0)] != dttmln.egwpxv(18) || text[dttmln.egwpxv(2)] != dttmln.egwpxv(29))
                return _tokenType = dttmln.egwpxv(8);

            // Big-endian UTF-16 text
            _buffer.Length = dttmln.egwpxv(0);
            for (int i = dttmln.egwpxv(5); i < length; i += dttmln.egwpxv(5))
                _buffer.Append((char)(text[i] * dttmln.egwpxv(19) + (i + dttmln.egwpxv(2) < length ? text[i + dttmln.egwpxv(2)] : 0)));

            return _tokenType = dttmln.egwpxv(17);
        }

        // Read the next character, optionally turning \r and \r\n into \n
        internal char ReadChar(bool normalizeLineEnd)
        {
            // The window advances only while _position is below _length; past that both window
            // chars become the end marker and _position stops, so repeated calls keep returning
            // the marker.
            if (_length > _position)
            {
                _current = _next;
                _next = (char)_stream.ReadByte();
                _position += dttmln.egwpxv(2);

                // With the flag set, a matching _current followed by a matching _next collapses
                // into one char with an extra position step; a matching _current alone is replaced
                // by a fixed value.
                if (normalizeLineEnd && _current == dttmln.egwpxv(81))
                {
                    if (_next == dttmln.egwpxv(17))
                    {
                        _current = _next;
                        _next = (char)_stream.ReadByte();
                        _position += dttmln.egwpxv(2);
                    }
                    else
                    {
                        _current = (char)dttmln.egwpxv(17);
                    }
                }
            }
            else
            {
                // End of file
                _current = (char)dttmln.egwpxv(165);
                _next = (char)dttmln.egwpxv(165);
            }

            return _current;
        }

        // Checks whether an object reference follows, leaving the position unchanged
        private bool IsReference()
        {
            // Every exit restores this start through the setter, which also reseeks the stream and
            // empties _buffer.
            int start = Position;

            while (char.IsDigit(_current))
            {
                ReadChar(dttmln.egwpxv(2) != 0);
            }

            // The accepted shape is digits, a run of separator characters, digits, another run of
            // separators, then one marker character; any mismatch falls through to false.
            if (_current == dttmln.egwpxv(7))
            {
                while (_current == dttmln.egwpxv(7))
                {
                    ReadChar(dttmln.egwpxv(2) != 0);
                }

                if (char.IsDigit(_current))
                {
                    while (char.IsDigit(_current))
                    {
                        ReadChar(dttmln.egwpxv(2) != 0);
                    }

                    if (_current == dttmln.egwpxv(7))
                    {
                        while (_current == dttmln.egwpxv(7))
                        {
                            ReadChar(dttmln.egwpxv(2) != 0);
                        }

                        if (_current == dttmln.egwpxv(132))
                        {
                            // Restoring before returning true leaves the caller on the first
                            // digit, so it reads the number tokens itself.
                            Position = start;
                            return dttmln.egwpxv(2) != 0;
                        }
                    }
                }
            }

            Position = start;
            return dttmln.egwpxv(0) != 0;
        }

        // Store the current character and read the next one
        internal char AppendAndRead()
        {
            // At the end marker monusk is called with a bbcvlm string instead of storing the
            // character.
            if (_current == dttmln.egwpxv(165))
            {
                dttmkx.monusk(dttmlo.bbcvlm("ׄᩚᩝᩞ᩠᩹ᩋ᩷", 60522));
            }

            // Returns the new _current, so callers test the next character while the previous one
            // is already stored.
            _buffer.Append(_current);
            return ReadChar(dttmln.egwpxv(2) != 0);
        }

        // Move past white space
        public char SkipWhitespace()
        {
            while (_current != dttmln.egwpxv(165))
            {
                char ch = _current;
                bool skip;

                // Characters fall into three bands: above a bound only two values count as
                // whitespace, 0 always counts, and below the bound a character counts when its
                // offset from a base value is 0 to 4.
                if (ch > dttmln.egwpxv(81))
                {
                    skip = ch == dttmln.egwpxv(7) || ch == dttmln.egwpxv(621);
                }
                else if (ch == 0)
                {
                    skip = true;
                }
                else
                {
                    int offset = ch - dttmln.egwpxv(33);
                    // For example, the character at base+2 is skipped here, while IsWhitespace
                    // reports base+2 as not whitespace.
                    skip = offset >= 0 && offset <= 4;
                }

                if (!skip)
                    return _current;

                ReadChar(dttmln.egwpxv(2) != 0);
            }

            return _current;
        }

        /* Getters and Setters */

        public int TokenType
        {
            get { return _tokenType; }
            set { _tokenType = value; }
        }

        public string Text
        {
            get { return _buffer.ToString(); }
        }

        public bool BooleanValue
        {
            // Looks only at the first buffered char, so an empty buffer throws
            // IndexOutOfRangeException.
            get { return _buffer.ToString()[dttmln.egwpxv(0)] == dttmln.egwpxv(162); }
        }

        public int IntValue
        {
            // A separator, a sign other than a leading minus, or a value outside int range makes
            // this throw.
            get { return int.Parse(_buffer.ToString(), CultureInfo.InvariantCulture); }
        }

        public uint UIntValue
        {
            // Negative text throws OverflowException here.
            get { return uint.Parse(_buffer.ToString(), CultureInfo.InvariantCulture); }
        }

        public double RealValue
        {
            // The invariant culture keeps the separator fixed whatever the thread culture is.
            get { return double.Parse(_buffer.ToString(), CultureInfo.InvariantCulture); }
        }

        public dttmak ReferenceValue
        {
            get
            {
                // Splits Text on one fixed character and parses the first two parts as position
                // and generation; fewer than two parts throws IndexOutOfRangeException, and these
                // int.Parse calls use the current culture.
                string content = Text;
                char[] splitter = new char[dttmln.egwpxv(2)];
                splitter[dttmln.egwpxv(0)] = (char)dttmln.egwpxv(410);
                var posGen = content.Split(splitter);

                int pos = int.Parse(posGen[dttmln.egwpxv(0)]);
                int gen = int.Parse(posGen[dttmln.egwpxv(2)]);
                return new dttmak(pos, gen);
            }
        }

        internal static bool IsWhitespace(char ch)
        {
            if (ch == 0)
                return dttmln.egwpxv(2) != 0;

            // Offsets 0, 1, 3 and 4 from the base count as whitespace and offset 2 does not; of
            // SkipWhitespace's two upper-band values only egwpxv(7) is accepted here.
            switch (ch - dttmln.egwpxv(33))
            {
                case 0:
                case 1:
                case 3:
                case 4:
                    return dttmln.egwpxv(2) != 0;
                case 2:
                    return dttmln.egwpxv(0) != 0;
            }

            if (ch == dttmln.egwpxv(7))
                return dttmln.egwpxv(2) != 0;

            return dttmln.egwpxv(0) != 0;
        }

        public int Length
        {
            // The length captured at construction, not the stream's current length.
            get { return _length; }
        }
    }
}
