/*
 * Tokenizes a text and reads range specifications from it, and separately wraps a single object
 * for a base class. RangeParser turns the text into a char array; NextChar skips low characters,
 * NextToken builds number, word and single-character tokens from it, and Parse runs a state
 * machine over those tokens that fills rangeStart, rangeEnd, markerSeen and two keyword flags.
 * Parse stops at end of input or at a separator token, so repeated calls walk through a list of
 * items sharing one position. ObjectHolder keeps one value and takes its hash code from it.
 */
using System;
using System.Text;
using System.Globalization;
namespace IronPdf.Extensions {
    internal sealed class RangeParser {
        private const int StateAfterNumber = 1;
        private const int StateAfterDash = 3;
        private const int StateNone = 0;
        private const string Delimiters =
            "-,!0123456789";
        private const int StateStart = 2;
        protected const int TokenTerminator = 1;
        protected const int TokenEndOfInput = 6;
        protected const char EndOfText = '\uFFFF';
        protected const int TokenRangeDash = 2;
        protected const int TokenMarker = 3;
        protected const int TokenNumber = 5;
        protected const int TokenKeyword = 4;
        /// <summary>
        /// Set only by ApplyKeyword, and always together with firstKeywordSet.
        /// </summary>
        protected bool secondKeywordSet;
        /// <summary>
        /// Stays -1 until a range end is read; a lone number copies rangeStart here.
        /// </summary>
        protected int rangeEnd;
        protected bool markerSeen;
        protected int rangeStart;
        /// <summary>
        /// Integer value of the last digit token, read by Parse right after NextToken returns it.
        /// </summary>
        protected int numberValue;
        protected bool firstKeywordSet;
        /// <summary>
        /// Raw text of the last number or word token; words are lower-cased with the invariant
        /// culture, so keyword matches ignore case.
        /// </summary>
        protected string tokenText;
        /// <summary>
        /// Index of the next unread character; StepBack moves it back by one.
        /// </summary>
        protected int position;
        protected char[] chars;
        /// <summary>
        /// A null text throws when ToCharArray is called, before any parsing.
        /// </summary>
        protected RangeParser(string text) {
            position = tomokh.bfpxhg(0);
            chars = text.ToCharArray();
        }
        /// <summary>
        /// One pair of words sets the two flags one way and the other pair sets them the reverse
        /// way; any other word leaves both flags as they were.
        /// </summary>
        void ApplyKeyword() {
            if (tokenText.Equals(tomokk.bfpxhq("", 58798)) || tokenText.Equals(tomokk.bfpxhq("", 61021))) {
                firstKeywordSet = tomokh.bfpxhg(1) != 0;
                secondKeywordSet = tomokh.bfpxhg(0) != 0;
            } else if (tokenText.Equals(tomokk.bfpxhq("", 61156)) || tokenText.Equals(tomokk.bfpxhq("", 58010))) {
                firstKeywordSet = tomokh.bfpxhg(0) != 0;
                secondKeywordSet = tomokh.bfpxhg(1) != 0;
            }
        }
        /// <summary>
        /// Returns true when the input ran out and false when the separator token ended this item,
        /// leaving position after it so the next call parses the next item.
        /// </summary>
        protected bool Parse() {
            // -1 marks "not given" for both bounds before any number is read.
            rangeStart = -1;
            rangeEnd = -1;
            firstKeywordSet = secondKeywordSet = markerSeen = tomokh.bfpxhg(0) != 0;
            int state = tomokh.bfpxhg(6);
            for (;;) {
                int token = NextToken;
                // Before returning, a pending single number becomes a one-value range with equal
                // bounds.
                if (token == tomokh.bfpxhg(5) || token == tomokh.bfpxhg(1)) {
                    if (state == tomokh.bfpxhg(1)) {
                        rangeEnd = rangeStart;
                    }
                    return token == tomokh.bfpxhg(5);
                }
                switch (state - tomokh.bfpxhg(1)) {
                    case 1: {
                        if (token == tomokh.bfpxhg(6)) {
                            state = tomokh.bfpxhg(7);
                        } else if (token == tomokh.bfpxhg(7)) {
                            markerSeen = tomokh.bfpxhg(1) != 0;
                        } else if (token == tomokh.bfpxhg(29)) {
                            rangeStart = numberValue;
                            state = tomokh.bfpxhg(1);
                        } else {
                            ApplyKeyword();
                        }
                    }
                    break;
                    // After a number: a dash waits for the end bound, while a marker or any other
                    // token closes the range as a single value, and that other token may still set
                    // the keyword flags.
                    case 0: {
                        if (token == tomokh.bfpxhg(6)) {
                            state = tomokh.bfpxhg(7);
                        } else if (token == tomokh.bfpxhg(7)) {
                            markerSeen = tomokh.bfpxhg(1) != 0;
                            rangeEnd = rangeStart;
                            state = tomokh.bfpxhg(6);
                        } else {
                            rangeEnd = rangeStart;
                            state = tomokh.bfpxhg(6);
                            ApplyKeyword();
                        }
                    }
                    break;
                    // Every inner case but the first empty one goes back to the initial state, so
                    // at most one token after a dash is taken as the range end.
                    case 2: {
                        switch (token - tomokh.bfpxhg(6)) {
                            case 0: {
                            }
                            break;
                            case 1: {
                                markerSeen = tomokh.bfpxhg(1) != 0;
                                state = tomokh.bfpxhg(6);
                            }
                            break;
                            case 3: {
                                rangeEnd = numberValue;
                                state = tomokh.bfpxhg(6);
                            }
                            break;
                            default: {
                                state = tomokh.bfpxhg(6);
                                ApplyKeyword();
                            }
                            break;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Characters at or below the threshold are skipped and never reach a token. At end of
        /// input a sentinel character is returned, and every later call returns it again.
        /// </summary>
        protected char NextChar() {
            while (position < chars.Length) {
                char ch = chars[position];
                position += tomokh.bfpxhg(1);
                if (ch > tomokh.bfpxhg(38)) {
                    return ch;
                }
            }
            return (char)tomokh.bfpxhg(217);
        }
        /// <summary>
        /// NextChar leaves position just past the character it returned, so one step back makes
        /// that character the next one read; the clamp stops position from going below the start.
        /// </summary>
        protected void StepBack() {
            position = position - tomokh.bfpxhg(1);
            if (position < tomokh.bfpxhg(0)) {
                position = tomokh.bfpxhg(0);
            }
        }
        /// <summary>
        /// Each read builds one token. Three characters return their own token codes at once.
        /// Otherwise the first character picks number mode or word mode, and that mode runs until a
        /// character ends it.
        /// </summary>
        protected int NextToken {
            get {
                var text = new StringBuilder();
                int state = tomokh.bfpxhg(0);
                for (;;) {
                    char ch = NextChar();
                    // A pending number or word is returned first when input ends; the next read
                    // then hits the sentinel again with an empty buffer and returns the end token.
                    if (ch == tomokh.bfpxhg(217)) {
                        if (state == tomokh.bfpxhg(1)) {
                            numberValue = int.Parse(tokenText = text.ToString());
                            return tomokh.bfpxhg(29);
                        }
                        if (state == tomokh.bfpxhg(6)) {
                            tokenText = text.ToString().ToLower(CultureInfo.InvariantCulture);
                            return tomokh.bfpxhg(2);
                        }
                        return tomokh.bfpxhg(5);
                    }
                    switch (state) {
                        case 0: {
                            if (ch == tomokh.bfpxhg(50)) {
                                return tomokh.bfpxhg(7);
                            }
                            if (ch == tomokh.bfpxhg(46)) {
                                return tomokh.bfpxhg(1);
                            }
                            if (ch == tomokh.bfpxhg(97)) {
                                return tomokh.bfpxhg(6);
                            }
                            text.Append(ch);
                            if (ch >= tomokh.bfpxhg(98) && ch <= tomokh.bfpxhg(107)) {
                                state = tomokh.bfpxhg(1);
                            } else {
                                state = tomokh.bfpxhg(6);
                            }
                        }
                        break;
                        case 1: {
                            if (ch >= tomokh.bfpxhg(98) && ch <= tomokh.bfpxhg(107)) {
                                text.Append(ch);
                            } else {
                                StepBack();
                                // A digit run too large for int makes int.Parse throw
                                // OverflowException here.
                                numberValue = int.Parse(tokenText = text.ToString());
                                return tomokh.bfpxhg(29);
                            }
                        }
                        break;
                        case 2: {
                            // A word ends at the first character found in the lookup string; that
                            // character is pushed back so it starts the next token.
                            if (tomokk.bfpxhq("", 61788).IndexOf(ch.ToString(),
                            StringComparison.Ordinal) < tomokh.bfpxhg(0)) {
                                text.Append(ch);
                            } else {
                                StepBack();
                                tokenText = text.ToString().ToLower(CultureInfo.InvariantCulture);
                                return tomokh.bfpxhg(2);
                            }
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Holds one tommrz for the tommoe base; the constructor passes fixed arguments to the base and
    /// does not check the item for null.
    /// </summary>
    internal sealed class ObjectHolder : tommoe {
        readonly tommrz value;
        public ObjectHolder(tommrz item)
        : base(tomokh.bfpxhg(29), tomokh.bfpxhi(42), tomokh.bfpxhi(42), tomokh.bfpxhi(42)) {
            value = item;
        }
        public override bool Equals(object obj) {
            return this == obj;
        }
        /// <summary>
        /// The hash code comes from the wrapped value, so a null value throws
        /// NullReferenceException here.
        /// </summary>
        public override int GetHashCode() {
            return Value.GetHashCode();
        }
        public tommrz Value {
            get {
                return value;
            }
        }
    }
}
