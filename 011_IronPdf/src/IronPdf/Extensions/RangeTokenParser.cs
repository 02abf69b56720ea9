/*
 * Splits a string into numbers, single-character tokens and lowercased words, then folds that
 * token stream into a start value, an end value and three flags. Parse runs a small state machine
 * that pulls tokens one at a time from NextToken. NextToken reads characters through NextChar and
 * uses PushBack to return the character that ended a number or word. All three share the position
 * cursor and the fields holding the last token's text and number. Parse does not reset position,
 * so a second call resumes where the first one stopped.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class RangeTokenParser
    {
        private const int StateNumber = 1;
        private const int StateOther = 3;
        private const int StateStart = 0;
        private const string Delimiters = "-,!0123456789";
        private const int StateWord = 2;
        protected const int TokenKind1 = 1;
        protected const int TokenKind6 = 6;
        protected const char EndOfInput = '\uFFFF';
        protected const int TokenKind2 = 2;
        protected const int TokenKind3 = 3;
        protected const int TokenKind5 = 5;
        protected const int TokenKind4 = 4;
        protected bool alternateKeyword;
        /// <summary>
        /// Upper bound of the parsed range. Parse sets it to -1 before reading, and copies
        /// rangeStart into it when a start value has no separate end.
        /// </summary>
        protected int rangeEnd;
        protected bool markerSeen;
        /// <summary>
        /// Lower bound of the parsed range. It stays -1 until a numeric token is read in the branch
        /// that accepts a start value.
        /// </summary>
        protected int rangeStart;
        /// <summary>
        /// Integer value of the most recent numeric token, overwritten by each one NextToken
        /// produces.
        /// </summary>
        protected int number;
        protected bool keyword;
        /// <summary>
        /// Text of the most recent number or word token; word text is lowercased with the invariant
        /// culture before it is stored.
        /// </summary>
        protected string tokenText;
        /// <summary>
        /// Index of the next unread element of characters, advanced by NextChar and stepped back by
        /// PushBack.
        /// </summary>
        protected int position;
        protected char[] characters;
        protected RangeTokenParser(string text)
        {
            position = vswqqf.ymnhmm(0);
            // A null text throws NullReferenceException at ToCharArray.
            characters = text.ToCharArray();
        }
        /// <summary>
        /// Sets the keyword flags from the current word using ordinal Equals, so only exact text
        /// matches. A word matching none of the encoded entries leaves both flags unchanged.
        /// </summary>
        private void ApplyKeyword()
        {
            if (tokenText.Equals(vswqqi.ymnhmw("", 61343)))
            {
                keyword = vswqqf.ymnhmm(1) != 0;
            }
            else
            {
                // This entry and the pair below set the two flags to opposite values, each the
                // reverse of the other.
                if (tokenText.Equals(vswqqi.ymnhmw("", 63454)))
                {
                    alternateKeyword = vswqqf.ymnhmm(0) != 0;
                    keyword = vswqqf.ymnhmm(1) != 0;
                }
                else
                {
                    if (tokenText.Equals(vswqqi.ymnhmw("", 62866)) || tokenText.Equals(vswqqi.ymnhmw("", 63527)))
                    {
                        keyword = vswqqf.ymnhmm(0) != 0;
                        alternateKeyword = vswqqf.ymnhmm(1) != 0;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when input ends normally and false when NextToken yields the other
        /// terminating token; the range fields and flags left behind are the actual result.
        /// </summary>
        protected bool Parse()
        {
            // Resets both range bounds to -1 and the three flags to one shared starting value, so
            // results from an earlier call cannot leak through.
            rangeStart = -1;
            keyword = alternateKeyword = markerSeen = vswqqf.ymnhmm(0) != 0;
            rangeEnd = -1;
            int state = vswqqf.ymnhmm(6);
            while (true)
            {
                int token = NextToken;
                if (token == vswqqf.ymnhmm(5) || token == vswqqf.ymnhmm(1))
                {
                    // A start value followed by nothing becomes a one-value range: input of a
                    // single number N leaves rangeStart and rangeEnd both N.
                    if (state == vswqqf.ymnhmm(1))
                    {
                        rangeEnd = rangeStart;
                    }
                    return token == vswqqf.ymnhmm(5);
                }
                // Dispatch is relative to vswqqf.ymnhmm(1), so case 0 is the state entered right
                // after a start number was stored.
                switch (state - vswqqf.ymnhmm(1))
                {
                    case 0:
                        if (token == vswqqf.ymnhmm(6))
                        {
                            state = vswqqf.ymnhmm(7);
                        }
                        else if (token == vswqqf.ymnhmm(7))
                        {
                            markerSeen = vswqqf.ymnhmm(1) != 0;
                            state = vswqqf.ymnhmm(6);
                            // The marker token closes the pending range at its start value before
                            // returning to the initial state.
                            rangeEnd = rangeStart;
                        }
                        else
                        {
                            // Any other token also closes the range at its start before being
                            // checked as a keyword.
                            rangeEnd = rangeStart;
                            state = vswqqf.ymnhmm(6);
                            ApplyKeyword();
                        }
                        break;
                    case 1:
                        if (token == vswqqf.ymnhmm(6))
                        {
                            state = vswqqf.ymnhmm(7);
                        }
                        else if (token == vswqqf.ymnhmm(7))
                        {
                            markerSeen = vswqqf.ymnhmm(1) != 0;
                        }
                        else if (token == vswqqf.ymnhmm(29))
                        {
                            // NextToken returns this token value for a completed digit run, so its
                            // number becomes the range start and the machine moves to the
                            // after-start state.
                            rangeStart = number;
                            state = vswqqf.ymnhmm(1);
                        }
                        else
                        {
                            // Words and other tokens in this branch only affect the keyword flags.
                            ApplyKeyword();
                        }
                        break;
                    case 2:
                        // Offsets from vswqqf.ymnhmm(6) choose the action. Offset 0 is ignored,
                        // offset 3 takes the last number as the range end, offset 1 records the
                        // marker, and anything else is a keyword candidate.
                        switch (token - vswqqf.ymnhmm(6))
                        {
                            case 0:
                                break;
                            case 3:
                                rangeEnd = number;
                                state = vswqqf.ymnhmm(6);
                                break;
                            case 1:
                                markerSeen = vswqqf.ymnhmm(1) != 0;
                                state = vswqqf.ymnhmm(6);
                                break;
                            default:
                                state = vswqqf.ymnhmm(6);
                                ApplyKeyword();
                                break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Returns the next character above the vswqqf.ymnhmm(38) threshold and skips all others.
        /// Once the array is used up it returns the sentinel from vswqqf.ymnhmm(278), and the
        /// cursor stays at the end.
        /// </summary>
        protected char NextChar()
        {
            while (position < characters.Length)
            {
                char current = characters[position];
                position = position + vswqqf.ymnhmm(1);
                if (current > vswqqf.ymnhmm(38))
                {
                    return current;
                }
            }
            return (char)vswqqf.ymnhmm(278);
        }
        /// <summary>
        /// Undoes one NextChar, so the character that ended a number or word is read again as the
        /// start of the next token. The clamp keeps the cursor from going negative if it is called
        /// at position 0.
        /// </summary>
        protected void PushBack()
        {
            position = position - vswqqf.ymnhmm(1);
            if (position < vswqqf.ymnhmm(0))
            {
                position = vswqqf.ymnhmm(0);
            }
        }
        /// <summary>
        /// Each read consumes input and returns one token code. It also overwrites tokenText and
        /// number, so Parse reads those fields right after the token that set them.
        /// </summary>
        protected int NextToken
        {
            get
            {
                StringBuilder stringBuilder = new StringBuilder();
                int state = vswqqf.ymnhmm(0);
                while (true)
                {
                    char current = NextChar();
                    // At end of input, a pending number or word is still returned as a complete
                    // token. With nothing pending, the end token is returned, which Parse treats
                    // as success.
                    if (current == vswqqf.ymnhmm(278))
                    {
                        if (state == vswqqf.ymnhmm(1))
                        {
                            number = int.Parse(tokenText = stringBuilder.ToString());
                            return vswqqf.ymnhmm(29);
                        }
                        if (state == vswqqf.ymnhmm(6))
                        {
                            tokenText = stringBuilder.ToString().ToLower(CultureInfo.InvariantCulture);
                            return vswqqf.ymnhmm(2);
                        }
                        return vswqqf.ymnhmm(5);
                    }
                    switch (state)
                    {
                        case StateStart:
                            // In the start state, three characters are returned at once as
                            // single-character tokens without touching the builder.
                            if (current == vswqqf.ymnhmm(50))
                            {
                                return vswqqf.ymnhmm(7);
                            }
                            if (current == vswqqf.ymnhmm(46))
                            {
                                return vswqqf.ymnhmm(1);
                            }
                            if (current == vswqqf.ymnhmm(97))
                            {
                                return vswqqf.ymnhmm(6);
                            }
                            stringBuilder.Append(current);
                            // A character inside the vswqqf.ymnhmm(98) to ymnhmm(107) range starts
                            // a numeric token; any other character starts a word.
                            if (current >= vswqqf.ymnhmm(98) && current <= vswqqf.ymnhmm(107))
                            {
                                state = vswqqf.ymnhmm(1);
                            }
                            else
                            {
                                state = vswqqf.ymnhmm(6);
                            }
                            break;
                        case StateNumber:
                            if (current >= vswqqf.ymnhmm(98) && current <= vswqqf.ymnhmm(107))
                            {
                                stringBuilder.Append(current);
                                break;
                            }
                            PushBack();
                            // The first character outside the range ends the number and is pushed
                            // back for the next call. int.Parse throws if the collected text is
                            // not a valid int, for example a run too long for 32 bits.
                            number = int.Parse(tokenText = stringBuilder.ToString());
                            return vswqqf.ymnhmm(29);
                        case StateWord:
                            // A word runs until a character found in the vswqqi.ymnhmw delimiter
                            // string, which is pushed back. Lowercasing makes differently cased
                            // spellings produce the same tokenText.
                            if (vswqqi.ymnhmw("", 61781).IndexOf(current.ToString(), (StringComparison)vswqqf.ymnhmm(2)) < vswqqf.ymnhmm(0))
                            {
                                stringBuilder.Append(current);
                                break;
                            }
                            PushBack();
                            tokenText = stringBuilder.ToString().ToLower(CultureInfo.InvariantCulture);
                            return vswqqf.ymnhmm(2);
                    }
                }
            }
        }
    }
}
