/*
 * Splits a string into tokens divided by a separator character, using a cursor that only moves
 * forward and skipping leading whitespace during setup. xxjmaj initializes the state, xxjmaq
 * (reached through xxjmao, xxjmap, xxjmar and xxjmas) advances to the next token, xxjmal reads the
 * current token from its start and length, and xxjman confirms the whole input was consumed.
 * xxjmak validates the gap between tokens, rejecting text run together, too many separators, or a
 * separator at the very end.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class tmlbby
    {
        private char fqcmwk;
        /// <summary>
        /// The cursor into fqcmwq; xxjmaj does not reset it, so it starts from the field default of
        /// 0.
        /// </summary>
        private int fqcmwl;
        /// <summary>
        /// Start of the current token; -1 means no token has been read, which xxjmal reports as
        /// null.
        /// </summary>
        private int fqcmwm;
        private int fqcmwn;
        /// <summary>
        /// Set once any separator is consumed, and exposed through fqqqpo.
        /// </summary>
        private bool fqcmwo;
        private char fqcmwp;
        private string fqcmwq;
        /// <summary>
        /// Scan limit; it is 0 for null text, so every loop exits at once.
        /// </summary>
        private int fqcmwr;

        public tmlbby(string text, IFormatProvider formatProvider)
        {
            // The separator depends on the culture data supplied through the format provider.
            var separator = xxjmam(formatProvider);

            xxjmaj(text, (char)tmless.cilcdv(40), separator);
        }

        public tmlbby(string text, char marker, char separator)
        {
            xxjmaj(text, marker, separator);
        }

        private void xxjmaj(string text, char marker, char separator)
        {
            fqcmwq = text;
            fqcmwr = text is null ? tmless.cilcdv(0) : text.Length;
            fqcmwp = marker;
            fqcmwk = separator;
            fqcmwm = -1;

            // Advances past leading whitespace so that the first token starts at a non-blank
            // character.
            while (fqcmwl < fqcmwr)
            {
                if (!char.IsWhiteSpace(fqcmwq, fqcmwl))
                {
                    return;
                }
                fqcmwl += tmless.cilcdv(2);
            }
        }

        private void xxjmak(char separator)
        {
            if (fqcmwl >= fqcmwr)
            {
                return;
            }
            var current = fqcmwq[fqcmwl];

            // After a token, the next character must be the separator or whitespace; anything else
            // means two tokens are joined with no gap.
            if (current != separator && !char.IsWhiteSpace(current))
            {
                throw new InvalidOperationException(tmlesr.cilcds(616484));
            }
            var separatorCount = tmless.cilcdv(0);

            while (fqcmwl < fqcmwr)
            {
                current = fqcmwq[fqcmwl];

                if (current == separator)
                {
                    fqcmwo = tmless.cilcdv(2) != 0;
                    separatorCount += tmless.cilcdv(2);
                    fqcmwl += tmless.cilcdv(2);

                    // Too many separators in one gap means an empty field between them, which is
                    // rejected.
                    if (separatorCount > tmless.cilcdv(2))
                    {
                        throw new InvalidOperationException(tmlesr.cilcds(616913));
                    }
                }
                else if (char.IsWhiteSpace(current))
                {
                    fqcmwl += tmless.cilcdv(2);
                }
                else
                {
                    break;
                }
            }

            // A separator followed only by whitespace up to the end leaves a field with no token,
            // which also throws.
            if (separatorCount > tmless.cilcdv(0) && fqcmwl >= fqcmwr)
            {
                throw new InvalidOperationException(tmlesr.cilcds(616913));
            }
        }

        public string xxjmal()
        {
            if (fqcmwm < tmless.cilcdv(0))
            {
                return null;
            }

            return fqcmwq.Substring(fqcmwm, fqcmwn);
        }

        public void xxjman()
        {
            // If we have not yet read the entire line,
            // then something is wrong with our parsing state,
            // and we throw an exception
            if (fqcmwl != fqcmwr)
            {
                throw new InvalidOperationException(tmlesr.cilcds(616900));
            }
        }

        public bool xxjmao()
        {
            return xxjmap(tmless.cilcdv(0) != 0);
        }

        public bool xxjmap(bool allowQuotedToken)
        {
            // Uses the separator fixed at construction.
            return xxjmaq(allowQuotedToken, fqcmwk);
        }

        public string xxjmar()
        {
            // If there are no more fields,
            // then we throw an exception
            if (!xxjmap(tmless.cilcdv(0) != 0))
            {
                throw new InvalidOperationException(tmlesr.cilcds(616849));
            }

            return xxjmal();
        }

        public string xxjmas(bool allowQuotedToken)
        {
            // If there are no more fields,
            // then we throw an exception
            if (!xxjmap(allowQuotedToken))
            {
                throw new InvalidOperationException(tmlesr.cilcds(616884));
            }

            return xxjmal();
        }

        public bool fqqqpo => fqcmwo;
    }
}
