/*
 * Turns a character stream into tokens, each a pbwwgp carrying a kind (juujee), text (juujej),
 * start offset, line, column and char index. NextChar pulls characters from Reader and keeps the
 * position counters. ReadToken skips blank characters and comments, then classifies the first
 * character through CharClasses and chooses the token kind in one switch. Word tokens are matched
 * against resource strings in ResolveKeyword. Tokens read ahead are chained through juujek, so
 * PeekToken can look forward and NextToken later hands out the same chain before reading new
 * input.
 */
using System;
using System.IO;
using System.Collections;

namespace Iron.Pdf.Extensions
{
    internal class Tokenizer
    {
        /// <summary>
        /// Used as the lower bound of one character range, both in the class table and in
        /// IsWordChar, and also as the token kind for class 39.
        /// </summary>
        private const int ExtendedCharIndex = 128;
        /// <summary>
        /// Replaced by a pbwwgr wrapping the original reader when Initialize finds the lead marker.
        /// </summary>
        public pbwwgq Reader;
        private pbwwgp currentToken;
        private int currentChar;
        private int position;
        private int charIndex;
        private int column;
        private int line;
        /// <summary>
        /// Counts line-break characters that NextChar still has to return after a skipped comment,
        /// without reading Reader.
        /// </summary>
        private int pendingNewlines;
        /// <summary>
        /// Maps a character code to the class number switched on in ReadToken. Codes missing from
        /// the table fall to a default class.
        /// </summary>
        private static readonly Hashtable CharClasses;
        /// <summary>
        /// headToken is the last chained token handed out by NextToken. peekToken walks ahead of it
        /// along the juujek links.
        /// </summary>
        private pbwwgp headToken;
        private pbwwgp peekToken;
        /// <summary>
        /// Holds the characters of the token being built. AppendChar grows it as needed.
        /// </summary>
        private char[] buffer;
        private int bufferLength;

        static Tokenizer()
        {
            // Each loop gives one class to a contiguous range of codes, and the single assignments
            // after the loops set one code each. A later assignment to the same key replaces the
            // earlier one.
            CharClasses = new Hashtable(pbwwgu.bsxpkb(168));
            for (int ch = pbwwgu.bsxpkb(76); ch <= pbwwgu.bsxpkb(83); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(0); }
            for (int ch = pbwwgu.bsxpkb(146); ch <= pbwwgu.bsxpkb(42); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(0); }
            for (int ch = pbwwgu.bsxpkb(149); ch <= pbwwgu.bsxpkb(149); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(0); }
            for (int ch = pbwwgu.bsxpkb(150); ch <= pbwwgu.bsxpkb(102); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(0); }
            for (int ch = pbwwgu.bsxpkb(45); ch <= pbwwgu.bsxpkb(45); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(4); }
            for (int ch = pbwwgu.bsxpkb(108); ch <= pbwwgu.bsxpkb(108); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(4); }
            // This is the same range that IsWordChar accepts through ExtendedCharIndex.
            for (int ch = pbwwgu.bsxpkb(ExtendedCharIndex); ch <= pbwwgu.bsxpkb(133); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(5); }
            for (int ch = pbwwgu.bsxpkb(35); ch <= pbwwgu.bsxpkb(35); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(18); }
            for (int ch = pbwwgu.bsxpkb(116); ch <= pbwwgu.bsxpkb(9); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(18); }
            for (int ch = pbwwgu.bsxpkb(49); ch <= pbwwgu.bsxpkb(49); ch += pbwwgu.bsxpkb(0)) { CharClasses[ch] = pbwwgu.bsxpkb(18); }
            CharClasses[pbwwgu.bsxpkb(10)] = pbwwgu.bsxpkb(2);
            CharClasses[pbwwgu.bsxpkb(127)] = pbwwgu.bsxpkb(125);
            CharClasses[pbwwgu.bsxpkb(89)] = pbwwgu.bsxpkb(116);
            CharClasses[pbwwgu.bsxpkb(88)] = pbwwgu.bsxpkb(9);
            CharClasses[pbwwgu.bsxpkb(125)] = pbwwgu.bsxpkb(108);
            CharClasses[pbwwgu.bsxpkb(126)] = pbwwgu.bsxpkb(109);
            CharClasses[pbwwgu.bsxpkb(135)] = pbwwgu.bsxpkb(20);
            CharClasses[pbwwgu.bsxpkb(91)] = pbwwgu.bsxpkb(51);
            CharClasses[pbwwgu.bsxpkb(163)] = pbwwgu.bsxpkb(73);
            CharClasses[pbwwgu.bsxpkb(33)] = pbwwgu.bsxpkb(117);
            CharClasses[pbwwgu.bsxpkb(165)] = pbwwgu.bsxpkb(110);
            CharClasses[pbwwgu.bsxpkb(25)] = pbwwgu.bsxpkb(13);
            CharClasses[pbwwgu.bsxpkb(90)] = pbwwgu.bsxpkb(118);
            CharClasses[pbwwgu.bsxpkb(166)] = pbwwgu.bsxpkb(126);
            CharClasses[pbwwgu.bsxpkb(36)] = pbwwgu.bsxpkb(36);
            CharClasses[pbwwgu.bsxpkb(124)] = pbwwgu.bsxpkb(119);
            CharClasses[pbwwgu.bsxpkb(72)] = pbwwgu.bsxpkb(120);
            CharClasses[pbwwgu.bsxpkb(113)] = pbwwgu.bsxpkb(3);
            CharClasses[pbwwgu.bsxpkb(134)] = pbwwgu.bsxpkb(63);
            CharClasses[pbwwgu.bsxpkb(164)] = pbwwgu.bsxpkb(43);
            CharClasses[pbwwgu.bsxpkb(38)] = pbwwgu.bsxpkb(121);
            CharClasses[pbwwgu.bsxpkb(86)] = pbwwgu.bsxpkb(122);
            CharClasses[pbwwgu.bsxpkb(85)] = pbwwgu.bsxpkb(88);
            CharClasses[pbwwgu.bsxpkb(84)] = pbwwgu.bsxpkb(124);
            CharClasses[pbwwgu.bsxpkb(123)] = pbwwgu.bsxpkb(38);
            CharClasses[pbwwgu.bsxpkb(24)] = pbwwgu.bsxpkb(37);
            CharClasses[pbwwgu.bsxpkb(145)] = pbwwgu.bsxpkb(25);
            CharClasses[pbwwgu.bsxpkb(37)] = pbwwgu.bsxpkb(89);
            // Class -1 goes to the code that AppendChar refuses to consume and that ends comment
            // skipping.
            CharClasses[pbwwgu.bsxpkb(79)] = -1;
        }

        /// <summary>
        /// Opens the file read-only while allowing other readers. An IOException is rethrown as
        /// pbwwgo, with a resource message followed by the path.
        /// </summary>
        public Tokenizer(string path)
        {
            buffer = new char[pbwwgu.bsxpkb(168)];
            try
            {
                Stream sr = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                // The two constructors pass different second arguments to pbwwgq.
                Reader = new pbwwgq(sr, pbwwgu.bsxpkb(1) != 0);
                Initialize();
            }
            catch (System.IO.IOException)
            {
                throw new pbwwgo(string.Concat(ResourceStrings.Get(803390), path));
            }
        }

        public Tokenizer(Stream stream)
        {
            buffer = new char[pbwwgu.bsxpkb(168)];
            Reader = new pbwwgq(stream, pbwwgu.bsxpkb(0) != 0);
            Initialize();
        }

        /// <summary>
        /// Resets the counters and reads the first character. position and charIndex start at -1
        /// before that first NextChar.
        /// </summary>
        private void Initialize()
        {
            position = -1;
            line = pbwwgu.bsxpkb(0);
            column = pbwwgu.bsxpkb(1);
            charIndex = -1;
            pendingNewlines = pbwwgu.bsxpkb(1);
            NextChar();
            // If the first character is the marker code, the next two must match two further
            // codes, otherwise pbwwgo is thrown reporting both values read. On a match, Reader is
            // wrapped and column and charIndex are reset, so the marker is not counted.
            if (currentChar == pbwwgu.bsxpkb(296))
            {
                NextChar();
                int first = currentChar;
                NextChar();
                int second = currentChar;
                if (first != pbwwgu.bsxpkb(254) || second != pbwwgu.bsxpkb(258)) { throw new pbwwgo(string.Format(ResourceStrings.Get(803404), first, second)); }
                Reader = new pbwwgr(Reader);
                column = pbwwgu.bsxpkb(1);
                charIndex = -1;
                NextChar();
            }
            // headToken and peekToken start on one shared empty token, whose juujek link is filled
            // by PeekToken.
            peekToken = (headToken = new pbwwgp());
        }

        private void NextChar()
        {
            // While comment line breaks are pending, this returns the line-break code and leaves
            // Reader, line and column untouched.
            if (pendingNewlines > pbwwgu.bsxpkb(1))
            {
                currentChar = pbwwgu.bsxpkb(45);
                pendingNewlines -= pbwwgu.bsxpkb(0);
                return;
            }
            // Taken before reading, so position is where currentChar came from. Rewind and
            // TrySkipComment seek back to it.
            position = Reader.okmwyc;
            currentChar = Reader.uqvlrj();
            column += pbwwgu.bsxpkb(0);
            charIndex += pbwwgu.bsxpkb(0);
            // A bsxpkb(108) code not followed by the line-break code is treated as a line break
            // itself. When it is followed by one, only the following character bumps line, so the
            // pair counts once.
            if (currentChar == pbwwgu.bsxpkb(108) && Reader.gpcvhf() != pbwwgu.bsxpkb(45)) { currentChar = pbwwgu.bsxpkb(45); }
            if (currentChar == pbwwgu.bsxpkb(45))
            {
                line += pbwwgu.bsxpkb(0);
                column = pbwwgu.bsxpkb(1);
            }
        }

        /// <summary>
        /// Grows the buffer by a multiple of its length before writing, copying the existing
        /// characters across.
        /// </summary>
        private void AppendChar()
        {
            if (bufferLength >= buffer.Length)
            {
                char[] array = new char[pbwwgu.bsxpkb(4) * buffer.Length];
                Array.Copy(buffer, pbwwgu.bsxpkb(1), array, pbwwgu.bsxpkb(1), buffer.Length);
                buffer = array;
            }
            // The stop code is never stored or consumed, so repeated calls at that point leave the
            // reader where it is.
            if (currentChar != pbwwgu.bsxpkb(79))
            {
                buffer[bufferLength] = (char)currentChar;
                bufferLength += pbwwgu.bsxpkb(0);
                NextChar();
            }
        }

        /// <summary>
        /// Called with currentChar on the comment opener. State is saved so a non-comment can be
        /// undone. Only the closing branch returns the value that makes ReadToken restart after the
        /// comment.
        /// </summary>
        private bool TrySkipComment()
        {
            int depth = pbwwgu.bsxpkb(0);
            int savedPosition = position;
            int savedLine = line;
            int savedColumn = column;
            int savedCharIndex = charIndex;
            NextChar();
            // A comment is recognised only when the opener is followed by this code. The body ends
            // at that code followed by the opener code.
            if (currentChar == pbwwgu.bsxpkb(36))
            {
                NextChar();
                while (true)
                {
                    if (currentChar == pbwwgu.bsxpkb(36))
                    {
                        NextChar();
                        if (currentChar == pbwwgu.bsxpkb(24))
                        {
                            depth -= pbwwgu.bsxpkb(0);
                            if (depth == 0)
                            {
                                pendingNewlines = line - savedLine;
                                NextChar();
                                return pbwwgu.bsxpkb(0) != 0;
                            }
                            NextChar();
                        }
                    }
                    else
                    {
                        // When the input ends inside the comment, this returns without restoring
                        // state, leaving the reader at the end.
                        if (currentChar == pbwwgu.bsxpkb(79)) { return pbwwgu.bsxpkb(1) != 0; }
                        NextChar();
                    }
                }
            }
            // Not a comment: Reader is seeked back to the opener and the opener is read again, so
            // it becomes an ordinary token. The counters are restored only after NextChar, because
            // NextChar changes them.
            Reader.okmwyc = savedPosition;
            NextChar();
            line = savedLine;
            column = savedColumn;
            charIndex = savedCharIndex;
            return pbwwgu.bsxpkb(1) != 0;
        }

        /// <summary>
        /// Narrows candidates by text length, and for some lengths by one character, before doing a
        /// full comparison with a resource string. A match overwrites the word kind set by
        /// ReadWord, and a miss leaves it unchanged.
        /// </summary>
        private void ResolveKeyword()
        {
            string text = currentToken.juujej;
            if (text == null) { return; }
            char c;
            switch (text.Length - pbwwgu.bsxpkb(0))
            {
                case 0:
                    if (text == ResourceStrings.Get(803507)) { currentToken.juujee = pbwwgu.bsxpkb(119); }
                    break;
                case 1:
                    if (text == ResourceStrings.Get(803516)) { currentToken.juujee = pbwwgu.bsxpkb(118); }
                    break;
                case 2:
                    c = text[pbwwgu.bsxpkb(1)];
                    if (c == pbwwgu.bsxpkb(150))
                    {
                        if (text == ResourceStrings.Get(803452)) { currentToken.juujee = pbwwgu.bsxpkb(9); }
                    }
                    else if (c == pbwwgu.bsxpkb(67))
                    {
                        if (text == ResourceStrings.Get(803440)) { currentToken.juujee = pbwwgu.bsxpkb(13); }
                    }
                    else if (c == pbwwgu.bsxpkb(101))
                    {
                        if (text == ResourceStrings.Get(803448)) { currentToken.juujee = pbwwgu.bsxpkb(35); }
                    }
                    break;
                case 4:
                    c = text[pbwwgu.bsxpkb(1)];
                    if (c == pbwwgu.bsxpkb(150))
                    {
                        if (text == ResourceStrings.Get(803444)) { currentToken.juujee = pbwwgu.bsxpkb(108); }
                    }
                    else if (c == pbwwgu.bsxpkb(66))
                    {
                        if (text == ResourceStrings.Get(803470)) { currentToken.juujee = pbwwgu.bsxpkb(73); }
                    }
                    break;
                case 5:
                    if (text == ResourceStrings.Get(803493)) { currentToken.juujee = pbwwgu.bsxpkb(110); }
                    break;
                case 6:
                    if (text == ResourceStrings.Get(803456)) { currentToken.juujee = pbwwgu.bsxpkb(109); }
                    break;
                case 7:
                    c = text[pbwwgu.bsxpkb(1)];
                    if (c == pbwwgu.bsxpkb(151))
                    {
                        if (text == ResourceStrings.Get(803480)) { currentToken.juujee = pbwwgu.bsxpkb(20); }
                    }
                    else if (c == pbwwgu.bsxpkb(29))
                    {
                        if (text == ResourceStrings.Get(803473)) { currentToken.juujee = pbwwgu.bsxpkb(51); }
                    }
                    break;
                case 8:
                    if (text == ResourceStrings.Get(803505)) { currentToken.juujee = pbwwgu.bsxpkb(127); }
                    break;
                case 9:
                    if (text == ResourceStrings.Get(803502)) { currentToken.juujee = pbwwgu.bsxpkb(117); }
                    break;
            }
        }

        /// <summary>
        /// Accepts one single code plus several code ranges. These overlap the first ranges loaded
        /// into CharClasses.
        /// </summary>
        private bool IsWordChar()
        {
            return currentChar == pbwwgu.bsxpkb(127)
                || (currentChar >= pbwwgu.bsxpkb(ExtendedCharIndex) && currentChar <= pbwwgu.bsxpkb(133))
                || (currentChar >= pbwwgu.bsxpkb(76) && currentChar <= pbwwgu.bsxpkb(42))
                || currentChar == pbwwgu.bsxpkb(149)
                || (currentChar >= pbwwgu.bsxpkb(150) && currentChar <= pbwwgu.bsxpkb(102));
        }

        /// <summary>
        /// Consumes and appends only on a match. A mismatch leaves the tokenizer unchanged, so
        /// ReadToken can fall back.
        /// </summary>
        private bool Expect(int expected)
        {
            if (currentChar != expected) { return false; }
            AppendChar();
            return true;
        }

        /// <summary>
        /// Continues the buffer, which already holds the first character, then sets the word kind
        /// before the keyword lookup can replace it.
        /// </summary>
        private pbwwgp ReadWord()
        {
            while (IsWordChar()) { AppendChar(); }
            currentToken.juujee = pbwwgu.bsxpkb(0);
            currentToken.juujej = new string(buffer, pbwwgu.bsxpkb(1), bufferLength);
            ResolveKeyword();
            return currentToken;
        }

        private pbwwgp ReadToken()
        {
            // Skips the three blank codes, including both line-break codes handled in NextChar.
            while (currentChar == pbwwgu.bsxpkb(49) || currentChar == pbwwgu.bsxpkb(45) || currentChar == pbwwgu.bsxpkb(108)) { NextChar(); }
            // On a comment opener, tries to skip a comment and recurses to read the next real
            // token. If it is not a comment, the opener is tokenized below.
            if (currentChar == pbwwgu.bsxpkb(24) && TrySkipComment()) { return ReadToken(); }
            // The kind bsxpkb(129) marks that no fallback exists, so a failed match keeps all
            // consumed characters. Only class 40 sets a real fallback.
            int fallbackKind = pbwwgu.bsxpkb(129);
            int fallbackEnd = position;
            currentToken = new pbwwgp();
            // The start values are recorded so Rewind can return here if a multi-character match
            // fails.
            currentToken.juujef = position;
            currentToken.juujeh = column;
            currentToken.juujei = line;
            currentToken.juujeg = charIndex;
            int charClass;
            if (CharClasses.ContainsKey(currentChar)) { charClass = (int)CharClasses[currentChar]; }
            else { charClass = pbwwgu.bsxpkb(1); }
            // The first character is appended before the switch, so every branch already has it in
            // buffer.
            bufferLength = pbwwgu.bsxpkb(1);
            AppendChar();
            bool matched = true;
            switch (charClass)
            {
                // AppendChar did not consume the stop code, so every later call returns this same
                // kind.
                case -1:
                    currentToken.juujee = pbwwgu.bsxpkb(1);
                    break;
                // Unmatched class: the kind becomes the no-fallback value. PeekToken skips tokens
                // whose kind is above that value.
                case 0:
                    matched = false;
                    break;
                case 1:
                    return ReadWord();
                case 2:
                    currentToken.juujee = pbwwgu.bsxpkb(4);
                    break;
                case 3:
                    currentToken.juujee = pbwwgu.bsxpkb(5);
                    break;
                case 4:
                    currentToken.juujee = pbwwgu.bsxpkb(18);
                    break;
                case 5:
                    // Classes 5 to 7 need fixed follow-up characters. If any Expect fails, matched
                    // is false, and with no fallback the token keeps the characters read so far.
                    matched = Expect(pbwwgu.bsxpkb(123)) && Expect(pbwwgu.bsxpkb(127)) && Expect(pbwwgu.bsxpkb(127));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(2); }
                    break;
                case 6:
                    matched = Expect(pbwwgu.bsxpkb(127)) && Expect(pbwwgu.bsxpkb(127));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(2); }
                    break;
                case 7:
                    matched = Expect(pbwwgu.bsxpkb(127));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(2); }
                    break;
                case 8:
                    currentToken.juujee = pbwwgu.bsxpkb(2);
                    break;
                case 9:
                    matched = Expect(pbwwgu.bsxpkb(90));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(8); }
                    break;
                case 10:
                    currentToken.juujee = pbwwgu.bsxpkb(8);
                    break;
                case 11:
                    currentToken.juujee = pbwwgu.bsxpkb(95);
                    break;
                case 12:
                    currentToken.juujee = pbwwgu.bsxpkb(19);
                    break;
                case 13:
                    currentToken.juujee = pbwwgu.bsxpkb(45);
                    break;
                case 14:
                    currentToken.juujee = pbwwgu.bsxpkb(116);
                    break;
                case 15:
                    currentToken.juujee = pbwwgu.bsxpkb(120);
                    break;
                case 16:
                    currentToken.juujee = pbwwgu.bsxpkb(63);
                    break;
                case 17:
                    currentToken.juujee = pbwwgu.bsxpkb(80);
                    break;
                case 18:
                    currentToken.juujee = pbwwgu.bsxpkb(43);
                    break;
                case 19:
                    currentToken.juujee = pbwwgu.bsxpkb(34);
                    break;
                case 20:
                    currentToken.juujee = pbwwgu.bsxpkb(121);
                    break;
                case 21:
                    currentToken.juujee = pbwwgu.bsxpkb(28);
                    break;
                case 22:
                    currentToken.juujee = pbwwgu.bsxpkb(123);
                    break;
                case 23:
                    currentToken.juujee = pbwwgu.bsxpkb(88);
                    break;
                case 24:
                    currentToken.juujee = pbwwgu.bsxpkb(124);
                    break;
                case 25:
                    currentToken.juujee = pbwwgu.bsxpkb(38);
                    break;
                case 26:
                    currentToken.juujee = pbwwgu.bsxpkb(37);
                    break;
                case 27:
                    matched = Expect(pbwwgu.bsxpkb(134));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(87); }
                    break;
                case 28:
                    currentToken.juujee = pbwwgu.bsxpkb(87);
                    break;
                case 29:
                    matched = Expect(pbwwgu.bsxpkb(134));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(89); }
                    break;
                case 30:
                    currentToken.juujee = pbwwgu.bsxpkb(89);
                    break;
                case 31:
                    matched = Expect(pbwwgu.bsxpkb(134));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(125); }
                    break;
                case 32:
                    currentToken.juujee = pbwwgu.bsxpkb(125);
                    break;
                case 33:
                    currentToken.juujee = pbwwgu.bsxpkb(126);
                    break;
                case 34:
                    currentToken.juujee = pbwwgu.bsxpkb(36);
                    break;
                case 35:
                    currentToken.juujee = pbwwgu.bsxpkb(25);
                    break;
                case 36:
                    currentToken.juujee = pbwwgu.bsxpkb(91);
                    break;
                case 37:
                    currentToken.juujee = pbwwgu.bsxpkb(72);
                    break;
                case 38:
                    currentToken.juujee = pbwwgu.bsxpkb(24);
                    break;
                case 39:
                    currentToken.juujee = pbwwgu.bsxpkb(ExtendedCharIndex);
                    break;
                // If the third character fails, the token shrinks back to its first character. For
                // example, a token starting at 10 with fallbackEnd 11 gets bufferLength 1, and
                // Rewind re-reads from 10.
                case 40:
                    fallbackEnd = position;
                    fallbackKind = pbwwgu.bsxpkb(3);
                    if (!Expect(pbwwgu.bsxpkb(127)))
                    {
                        currentToken.juujee = pbwwgu.bsxpkb(3);
                        break;
                    }
                    matched = Expect(pbwwgu.bsxpkb(90));
                    if (matched) { currentToken.juujee = pbwwgu.bsxpkb(8); }
                    break;
                // Classes 41 and 42 take an optional second character to choose between two kinds.
                // They never fail.
                case 41:
                    if (Expect(pbwwgu.bsxpkb(134))) { currentToken.juujee = pbwwgu.bsxpkb(37); }
                    else { currentToken.juujee = pbwwgu.bsxpkb(122); }
                    break;
                case 42:
                    if (Expect(pbwwgu.bsxpkb(134))) { currentToken.juujee = pbwwgu.bsxpkb(126); }
                    else { currentToken.juujee = pbwwgu.bsxpkb(49); }
                    break;
                // If a word character follows, this is a word. If a specific code follows, it is a
                // two-character token. Otherwise ReadWord makes a one-character word that still
                // goes through the keyword lookup.
                case 43:
                    if (IsWordChar()) { return ReadWord(); }
                    if (currentChar == pbwwgu.bsxpkb(93))
                    {
                        AppendChar();
                        currentToken.juujee = pbwwgu.bsxpkb(24);
                        break;
                    }
                    return ReadWord();
                default:
                    break;
            }
            // The rewind runs only when class 40 set a fallback. The token kind then becomes the
            // fallback kind.
            if (!matched)
            {
                if (fallbackKind != pbwwgu.bsxpkb(129))
                {
                    bufferLength = fallbackEnd - currentToken.juujef;
                    Rewind();
                }
                currentToken.juujee = fallbackKind;
            }
            currentToken.juujej = new string(buffer, pbwwgu.bsxpkb(1), bufferLength);
            return currentToken;
        }

        /// <summary>
        /// Seeks Reader to the token start and re-reads its first character, then restores the
        /// counters saved at the start. It then advances through the kept text, so the next read
        /// follows it.
        /// </summary>
        private void Rewind()
        {
            Reader.okmwyc = currentToken.juujef;
            NextChar();
            line = currentToken.juujei;
            column = currentToken.juujeh;
            charIndex = currentToken.juujeg;
            for (int i = pbwwgu.bsxpkb(1); i < bufferLength; i += pbwwgu.bsxpkb(0))
            {
                NextChar();
            }
        }

        /// <summary>
        /// After peeking, this hands out the next chained token and moves both cursors there.
        /// Otherwise it reads a fresh token, leaving headToken where it was. Tokens of every kind
        /// are returned.
        /// </summary>
        public pbwwgp NextToken()
        {
            if (headToken.juujek == null) { return ReadToken(); }
            peekToken = headToken = headToken.juujek;
            return headToken;
        }

        /// <summary>
        /// Each call moves one step further ahead, reading and chaining new tokens when the chain
        /// runs out. Tokens whose kind is above bsxpkb(129) are skipped.
        /// </summary>
        public pbwwgp PeekToken()
        {
            do
            {
                if (peekToken.juujek == null) { peekToken.juujek = ReadToken(); }
                peekToken = peekToken.juujek;
            }
            while (peekToken.juujee > pbwwgu.bsxpkb(129));
            return peekToken;
        }

        /// <summary>
        /// Restarts lookahead from the last token NextToken returned, without discarding the chain
        /// already read.
        /// </summary>
        public void ResetPeek()
        {
            peekToken = headToken;
        }
    }
}
