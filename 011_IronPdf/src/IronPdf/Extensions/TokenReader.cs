/*
 * Splits the text given to a subclass's constructor into tokens, sharing position, chars and
 * tokenText across calls. ReadChar moves position forward past low-valued characters and returns
 * an end marker once chars is used up. NextToken builds either a numeric run, which it parses into
 * numberValue, or a lowercased word run, and uses StepBack to return the character that ended the
 * run. ApplyKeyword reads tokenText, so it relies on an earlier NextToken having set it.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal class TokenReader
    {
        private const  int    StateNumber = 1;
        private const  int    StateDone = 3;
        private const  int    StateStart = 0;
        private const  string SpecialChars = "-,!0123456789";
        private const  int    StateWord = 2;
        protected const int   TokenKind1 = 1;
        protected const int   TokenKind6 = 6;
        protected const char  EndOfInput = '\xFFFF';
        protected const int   TokenKind2 = 2;
        protected const int   TokenKind3 = 3;
        protected const int   TokenKind5 = 5;
        protected const int   TokenKind4 = 4;
        protected       bool  secondaryFlag;
        protected       int   auxValue;
        protected       bool  auxFlag;
        protected       int   auxCount;
        protected       int   numberValue;
        protected       bool  primaryFlag;
        protected       string tokenText;
        protected       int    position;
        protected       char[] chars;

        /// <summary>
        /// ToCharArray throws if text is null.
        /// </summary>
        protected TokenReader(string text)
        {
            position = jydelg.pobmof(0);
            chars = text.ToCharArray();
        }

        private void ApplyKeyword()
        {
            // Two spellings map to each setting, and the two flags are always set to opposite
            // values; a tokenText that matches neither pair leaves both flags unchanged.
            if (tokenText.Equals(jydelf.pobmof(311890)) || tokenText.Equals(jydelf.pobmof(314798)))
            {
                primaryFlag = jydelg.pobmof(1) != 0;
                secondaryFlag = jydelg.pobmof(0) != 0;
                return;
            }

            if (tokenText.Equals(jydelf.pobmof(314796)) || tokenText.Equals(jydelf.pobmof(314791)))
            {
                primaryFlag = jydelg.pobmof(0) != 0;
                secondaryFlag = jydelg.pobmof(1) != 0;
            }
        }

        protected char ReadChar()
        {
            while (position < chars.Length)
            {
                var c = chars[position];
                position += jydelg.pobmof(1);

                // Characters not above the jydelg.pobmof(36) cutoff are consumed and dropped, so
                // they never reach NextToken or tokenText.
                if (c > jydelg.pobmof(36)) return c;
            }

            // Position stays at chars.Length, so repeated calls keep returning this marker.
            return (char)jydelg.pobmof(164);
        }

        protected void StepBack()
        {
            // ReadChar leaves position one past the character it returned, so stepping back one
            // slot lands on that character even if characters were skipped before it.
            position -= jydelg.pobmof(1);
            if (position < jydelg.pobmof(0)) position = jydelg.pobmof(0);
        }

        protected int NextToken
        {
            get
            {
                var sb = new StringBuilder();
                var state = jydelg.pobmof(0);
                while (true)
                {
                    var c = ReadChar();
                    // At end of input a pending run is finished as if a terminator had been read;
                    // with nothing pending, the end kind is returned.
                    if (c == jydelg.pobmof(164))
                    {
                        if (state == jydelg.pobmof(1))
                        {
                            tokenText = sb.ToString();
                            numberValue = int.Parse(tokenText);
                            return jydelg.pobmof(26);
                        }

                        if (state == jydelg.pobmof(2))
                        {
                            tokenText = sb.ToString().ToLower(CultureInfo.InvariantCulture);
                            return jydelg.pobmof(13);
                        }

                        return jydelg.pobmof(32);
                    }

                    switch (state)
                    {
                        case 0:
                            // These three characters become tokens of their own only at the start
                            // of a token, and no tokenText is stored for them.
                            if (c == jydelg.pobmof(73)) return jydelg.pobmof(3);
                            if (c == jydelg.pobmof(43)) return jydelg.pobmof(1);
                            if (c == jydelg.pobmof(49)) return jydelg.pobmof(2);
                            sb.Append(c);
                            // The first character decides the kind of run: a character inside the
                            // pobmof(101)..pobmof(110) range starts a numeric run, and any other
                            // character starts a word run.
                            if (c < jydelg.pobmof(101) || c > jydelg.pobmof(110))
                                state = jydelg.pobmof(2);
                            else
                                state = jydelg.pobmof(1);
                            continue;
                        case 1:
                        {
                            if (c >= jydelg.pobmof(101) && c <= jydelg.pobmof(110))
                            {
                                sb.Append(c);
                                continue;
                            }

                            // The terminator is pushed back to begin the next token; int.Parse
                            // throws if the run is not a valid Int32.
                            StepBack();
                            tokenText = sb.ToString();
                            numberValue = int.Parse(tokenText);
                            return jydelg.pobmof(26);
                        }
                        case 2:
                        {
                            // A word run continues until a character from the
                            // jydelf.pobmof(314789) string appears, and it is lowercased
                            // invariantly so that keyword checks do not depend on the current
                            // culture.
                            if (jydelf.pobmof(314789).IndexOf(c.ToString(), StringComparison.Ordinal) < jydelg.pobmof(0))
                            {
                                sb.Append(c);
                                continue;
                            }

                            StepBack();
                            tokenText = sb.ToString().ToLower(CultureInfo.InvariantCulture);
                            return jydelg.pobmof(13);
                        }
                    }
                }
            }
        }
    }
}
