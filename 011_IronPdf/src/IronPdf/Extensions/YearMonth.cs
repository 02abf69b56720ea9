/*
 * Splits date text into number and word tokens, and defines a node type that wraps a single item.
 * DateTokenizer copies the input into a char array; NextToken pulls characters through NextChar,
 * which skips any character at or below a threshold. It builds either a numeric token, parsed into
 * tokenNumber, or a lowercased word token in tokenText, and calls UnreadChar to push back the
 * character that ended the token. ApplyMarkerToken reads tokenText, so it has to run after
 * NextToken has filled it. WrappedItemNode compares by reference but hashes by its wrapped item.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Splits date text into tokens
    /// </summary>
    internal class DateTokenizer
    {
        private const int StateNumber = 1;
        private const int StateOther = 3;
        private const int StateStart = 0;
        private const string Separators = "-,!0123456789";
        private const int StateWord = 2;
        protected const int ResultOk = 1;
        protected const int ResultParseError = 6;
        /// <summary>
        /// end-of-buffer character
        /// </summary>
        protected const char EndOfBuffer = '\uFFFF';
        protected const int StateDay = 2;
        protected const int ResultComplete = 3;
        protected const int ResultError = 5;
        protected const int StateMonthDay = 4;
        protected bool secondMarker;
        protected int dayValue;
        protected bool partialDate;
        protected int hourValue;
        /// <summary>
        /// value of the last number token
        /// </summary>
        protected int tokenNumber;
        protected bool firstMarker;
        /// <summary>
        /// buffer for a token
        /// </summary>
        protected string tokenText;
        /// <summary>
        /// current char in buffer
        /// </summary>
        protected int position;
        /// <summary>
        /// input string
        /// </summary>
        protected char[] input;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name='text'> text to parse </param>
        protected DateTokenizer(string text)
        {
            // Starts the read position at the same value that UnreadChar uses as its lower bound.
            position = nexayw.uugero(0);
            // A null text throws here, because ToCharArray is called on it.
            input = text.ToCharArray();
        }
        /// <summary>
        /// set the marker flags from the current token
        /// </summary>
        private void ApplyMarkerToken()
        {
            // tokenText is null until NextToken sets it, so calling this first would throw on
            // Equals. The comparison is exact and case-sensitive.
            if (tokenText.Equals(nexayx.ecopfq("", 58380)) || tokenText.Equals(nexayx.ecopfq("", 59861)))
            {
                // The two branches give the flags opposite values. If tokenText matches neither
                // pair, both flags keep their earlier values.
                firstMarker = nexayw.uugero(2) != 0;
                secondMarker = nexayw.uugero(0) != 0;
            }
            else if (tokenText.Equals(nexayx.ecopfq("", 59789)) || tokenText.Equals(nexayx.ecopfq("", 62802)))
            {
                firstMarker = nexayw.uugero(0) != 0;
                secondMarker = nexayw.uugero(2) != 0;
            }
        }
        /// <summary>
        /// Get next char
        /// </summary>
        /// <returns> the next (non-blank) char</returns>
        protected char NextChar()
        {
            // Each skipped character still advances position, so blanks are consumed for good and
            // never reach a token.
            while (position < input.Length)
            {
                char ch = input[position++];
                if (ch > nexayw.uugero(38))
                {
                    return ch;
                }
            }
            // When the input runs out, this returns a sentinel that NextToken checks for, and
            // position stays at input.Length.
            return (char)nexayw.uugero(164);
        }
        /// <summary>
        /// restore last read char
        /// </summary>
        protected void UnreadChar()
        {
            // Steps back a fixed amount and clamps at the lower bound, so an unread at the very
            // start cannot leave position before the buffer.
            position -= nexayw.uugero(2);
            if (position < nexayw.uugero(0))
            {
                position = nexayw.uugero(0);
            }
        }
        /// <summary>
        /// read the next token of the input
        /// </summary>
        /// <returns> the kind of token read </returns>
        protected int NextToken
        {
            get
            {
                System.Text.StringBuilder buffer = new System.Text.StringBuilder();
                // state is matched against the literal cases 0, 1 and 2 in the switch below.
                int state = nexayw.uugero(0);
                while (true)
                {
                    char ch = NextChar();
                    // At end of input, a pending numeric or word token is finished and returned.
                    // Otherwise a separate kind is returned that signals there is nothing left.
                    if (ch == nexayw.uugero(164))
                    {
                        if (state == nexayw.uugero(2))
                        {
                            tokenText = buffer.ToString();
                            // Invariant culture keeps parsing independent of locale. Text that is
                            // not a valid integer throws FormatException, and a value beyond int
                            // throws OverflowException.
                            tokenNumber = int.Parse(tokenText, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
                            return nexayw.uugero(34);
                        }
                        if (state == nexayw.uugero(5))
                        {
                            tokenText = buffer.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture);
                            return nexayw.uugero(1);
                        }
                        return nexayw.uugero(32);
                    }
                    switch (state)
                    {
                        case 0:
                            // These three single characters return their own token kinds at once,
                            // without being buffered.
                            if (ch == nexayw.uugero(79))
                            {
                                return nexayw.uugero(20);
                            }
                            if (ch == nexayw.uugero(44))
                            {
                                return nexayw.uugero(2);
                            }
                            if (ch == nexayw.uugero(51))
                            {
                                return nexayw.uugero(5);
                            }
                            buffer.Append(ch);
                            // The first buffered character picks the state: inside the range it
                            // continues as a numeric run, and outside it as a word run.
                            if (ch > nexayw.uugero(111) || ch < nexayw.uugero(102))
                            {
                                state = nexayw.uugero(5);
                            }
                            else
                            {
                                state = nexayw.uugero(2);
                            }
                            break;
                        case 1:
                            // The run grows while characters stay in the same range. The first
                            // character outside it is pushed back so the next call reads it.
                            if (ch >= nexayw.uugero(102) && ch <= nexayw.uugero(111))
                            {
                                buffer.Append(ch);
                                break;
                            }
                            UnreadChar();
                            tokenText = buffer.ToString();
                            tokenNumber = int.Parse(tokenText, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
                            return nexayw.uugero(34);
                        case 2:
                            // Characters not found in the separator set are added to the word. The
                            // first one found ends the word and is pushed back.
                            if (nexayx.ecopfq("", 58350).IndexOf(ch.ToString(), (StringComparison)nexayw.uugero(1)) < nexayw.uugero(0))
                            {
                                buffer.Append(ch);
                                break;
                            }
                            UnreadChar();
                            tokenText = buffer.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture);
                            return nexayw.uugero(1);
                    }
                }
            }
        }
    }

    internal class WrappedItemNode : nexaaf
    {
        private readonly nexaea item;
        public WrappedItemNode(nexaea value) : base(nexayw.uugero(34), nexayw.zmn(41), nexayw.zmn(41), nexayw.zmn(41))
        {
            item = value;
        }
        /// <summary>
        /// Equality is by reference while the hash comes from the item. Two distinct nodes wrapping
        /// the same item are unequal but share a hash, which hashing contracts allow.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }
        public override int GetHashCode()
        {
            // Throws if the node was built with a null item.
            return Item.GetHashCode();
        }
        public nexaea Item
        {
            get
            {
                return item;
            }
        }
    }
}
