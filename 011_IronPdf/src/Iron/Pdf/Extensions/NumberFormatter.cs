/*
 * Turns a list item number into text for a chosen style. FormatListNumber compares the style
 * string with a fixed series of values from ntugge.mfalvn and runs the first branch that matches.
 * A style that matches no branch falls through to the plain decimal form. Several branches build
 * their text from static string tables; the static constructor fills these once before the class
 * is first used, and no other code here writes them, so every call shares them. Positional parts
 * come from modulo and division by values from ntuggf.mfalvq, and each part selects an entry in
 * the matching table.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Stateless apart from the static tables, so concurrent calls only read shared data once the
    /// type initializer has finished.
    /// </summary>
    internal class NumberFormatter
    {
        /// <summary>
        /// Positional tables are indexed directly by computed parts with no bounds check. A part at
        /// or beyond a table's length throws IndexOutOfRangeException instead of producing text.
        /// </summary>
        static string[] romanOnes;
        static string[] romanTens;
        static string[] romanHundreds;
        static string[] romanThousands;
        /// <summary>
        /// Cardinal word tables: numberWords supplies whole small values and group leaders, and
        /// tensWords is indexed by a tens digit shifted by an offset.
        /// </summary>
        static string[] numberWords;
        static string[] tensWords;
        /// <summary>
        /// Ordinal counterparts of the two word tables, used only by the ordinal-words branch for
        /// the word that ends the number.
        /// </summary>
        static string[] ordinalWords;
        static string[] ordinalTensWords;
        /// <summary>
        /// Styles are matched by string ==, which is an ordinal, case-sensitive comparison.
        /// Branches are tried top to bottom and the first equal one returns, so moving a branch
        /// above another that shares its style value would change the output.
        /// </summary>
        public static string FormatListNumber(string label, int number, string style)
        {
            // Returns an empty string without reading number. A second style further down does the
            // same.
            if (style == ntugge.mfalvn(611651)) return "";
            if (style == ntugge.mfalvn(611708)) return number.ToString();
            // Only numbers at or below the bound get the fixed prefix in front of their decimal
            // digits; larger numbers are printed unchanged.
            if (style == ntugge.mfalvn(611684))
            {
                if (number <= ntuggf.mfalvq(65)) return ntugge.mfalvn(611974) + number.ToString();
                return number.ToString();
            }
            // Splits number into four positional parts and joins the matching table entries from
            // the highest part down, so each part's entry appears in order.
            if (style == ntugge.mfalvn(611972))
            {
                int ones = number % ntuggf.mfalvq(30);
                int tens = number % ntuggf.mfalvq(16) / ntuggf.mfalvq(30);
                int hundreds = number % ntuggf.mfalvq(1256) / ntuggf.mfalvq(16);
                // The top part is not reduced by a modulo, so it grows with number; the length of
                // romanThousands therefore caps which numbers this branch can format.
                int thousands = number / ntuggf.mfalvq(1256);
                return romanThousands[thousands] + romanHundreds[hundreds] + romanTens[tens] + romanOnes[ones];
            }
            // Same split and lookups as the branch above; ToLowerInvariant then lowercases the
            // joined text, so the result does not depend on the current culture.
            if (style == ntugge.mfalvn(611977))
            {
                int ones = number % ntuggf.mfalvq(30);
                int tens = number % ntuggf.mfalvq(16) / ntuggf.mfalvq(30);
                int hundreds = number % ntuggf.mfalvq(1256) / ntuggf.mfalvq(16);
                int thousands = number / ntuggf.mfalvq(1256);
                return (romanThousands[thousands] + romanHundreds[hundreds] + romanTens[tens] + romanOnes[ones]).ToLowerInvariant();
            }
            if (style == ntugge.mfalvn(612011))
            {
                // Folds number into a repeating cycle. A zero remainder is moved to the cycle's
                // top value, so whole multiples map to the last item of a cycle instead of to
                // index zero.
                int index = number % ntuggf.mfalvq(5028);
                if (index == 0) index = ntuggf.mfalvq(5028);
                string alphabet = ntugge.mfalvn(612039);
                // From the folded index, division gives how many times the letter repeats and
                // modulo gives which character of the alphabet string is used.
                int repeat = (index - ntuggf.mfalvq(0)) / ntuggf.mfalvq(64);
                int position = (index - ntuggf.mfalvq(0)) % ntuggf.mfalvq(64);
                char letter = alphabet[position];
                // PadRight on an empty string yields a string made only of letter, with length
                // equal to the computed count.
                return "".PadRight(repeat + ntuggf.mfalvq(0), letter);
            }
            // Same cycle arithmetic as the branch above, drawing letters from a different alphabet
            // string.
            if (style == ntugge.mfalvn(612068))
            {
                int index = number % ntuggf.mfalvq(5028);
                if (index == 0) index = ntuggf.mfalvq(5028);
                string alphabet = ntugge.mfalvn(612072);
                int repeat = (index - ntuggf.mfalvq(0)) / ntuggf.mfalvq(64);
                int position = (index - ntuggf.mfalvq(0)) % ntuggf.mfalvq(64);
                char letter = alphabet[position];
                return "".PadRight(repeat + ntuggf.mfalvq(0), letter);
            }
            if (style == ntugge.mfalvn(611853))
            {
                string suffix;
                // The first test checks three remainders of one modulo and, if any matches, forces
                // the same suffix that the final else assigns. These cases therefore override the
                // later checks on the remainder of the other modulo, which pick one of three other
                // suffixes.
                if (number % ntuggf.mfalvq(16) == ntuggf.mfalvq(89) || number % ntuggf.mfalvq(16) == ntuggf.mfalvq(9) || number % ntuggf.mfalvq(16) == ntuggf.mfalvq(90)) suffix = ntugge.mfalvn(611878); else if (number % ntuggf.mfalvq(30) == ntuggf.mfalvq(0)) suffix = ntugge.mfalvn(611926); else if (number % ntuggf.mfalvq(30) == ntuggf.mfalvq(5)) suffix = ntugge.mfalvn(611906); else if (number % ntuggf.mfalvq(30) == ntuggf.mfalvq(4)) suffix = ntugge.mfalvn(611914); else suffix = ntugge.mfalvn(611878);
                return number.ToString() + suffix;
            }
            // Builds words from the thousands group down. A group whose lower parts are all zero
            // ends the text and returns at once. Otherwise the joiner string follows it and the
            // next group is appended.
            if (style == ntugge.mfalvn(611964))
            {
                string words = "";
                int thousands = number / ntuggf.mfalvq(1256);
                int belowThousand = number % ntuggf.mfalvq(1256);
                // numberWords is indexed by the thousands part minus an offset, so the thousands
                // part must fall inside that table.
                if (thousands >= ntuggf.mfalvq(0)) words = words + numberWords[thousands - ntuggf.mfalvq(0)] + ntugge.mfalvn(612245);
                // Every exit of the words branches joins an upper-cased leading Substring with the
                // remaining Substring to set the capitalisation of the result.
                if (thousands >= ntuggf.mfalvq(0) && belowThousand == 0) return words.Substring(ntuggf.mfalvq(1), ntuggf.mfalvq(0)).ToUpper() + words.Substring(ntuggf.mfalvq(0));
                if (thousands >= ntuggf.mfalvq(0)) words += ntugge.mfalvn(612237);
                int hundreds = number % ntuggf.mfalvq(1256) / ntuggf.mfalvq(16);
                int belowHundred = number % ntuggf.mfalvq(16);
                if (hundreds >= ntuggf.mfalvq(0)) words = words + numberWords[hundreds - ntuggf.mfalvq(0)] + ntugge.mfalvn(612283);
                if (hundreds >= ntuggf.mfalvq(0) && belowHundred == 0) return words.Substring(ntuggf.mfalvq(1), ntuggf.mfalvq(0)).ToUpper() + words.Substring(ntuggf.mfalvq(0));
                if (hundreds >= ntuggf.mfalvq(0)) words += ntugge.mfalvn(612237);
                int rest = number % ntuggf.mfalvq(16);
                // A remainder up to the bound takes a single word from numberWords. A larger one
                // is split into a tens digit and a units digit.
                if (rest <= ntuggf.mfalvq(93)) words += numberWords[rest - ntuggf.mfalvq(0)]; else
                {
                    int tensDigit = rest / ntuggf.mfalvq(30);
                    int unitsDigit = rest % ntuggf.mfalvq(30);
                    words += tensWords[tensDigit - ntuggf.mfalvq(0)];
                    // The units word follows the tens word after a separator only when unitsDigit
                    // passes the test.
                    if (unitsDigit >= ntuggf.mfalvq(0)) words = words + ntugge.mfalvn(612258) + numberWords[unitsDigit - ntuggf.mfalvq(0)];
                }
                return words.Substring(ntuggf.mfalvq(1), ntuggf.mfalvq(0)).ToUpper() + words.Substring(ntuggf.mfalvq(0));
            }
            // Mirrors the cardinal branch, but the word that ends the number takes an ordinal
            // form. A group that completes the number gets its own closing string instead of the
            // plain group word, and the final word comes from ordinalWords or ordinalTensWords.
            if (style == ntugge.mfalvn(612256))
            {
                string words = "";
                int thousands = number / ntuggf.mfalvq(1256);
                int belowThousand = number % ntuggf.mfalvq(1256);
                // The plain thousands word is added here only when lower parts remain. The
                // zero-remainder case below adds the word with a different ending and returns.
                if (thousands >= ntuggf.mfalvq(0) && belowThousand != 0) words = words + numberWords[thousands - ntuggf.mfalvq(0)] + ntugge.mfalvn(612245);
                if (thousands >= ntuggf.mfalvq(0) && belowThousand == 0)
                {
                    words = words + numberWords[thousands - ntuggf.mfalvq(0)] + ntugge.mfalvn(612308);
                    return words.Substring(ntuggf.mfalvq(1), ntuggf.mfalvq(0)).ToUpper() + words.Substring(ntuggf.mfalvq(0));
                }
                if (thousands >= ntuggf.mfalvq(0)) words += ntugge.mfalvn(612237);
                int hundreds = number % ntuggf.mfalvq(1256) / ntuggf.mfalvq(16);
                int belowHundred = number % ntuggf.mfalvq(16);
                // Same rule for hundreds: the cardinal group word is used only when lower digits
                // follow, so the ordinal ending is never placed in the middle of the text.
                if (hundreds >= ntuggf.mfalvq(0) && belowHundred != 0) words = words + numberWords[hundreds - ntuggf.mfalvq(0)] + ntugge.mfalvn(612283);
                if (hundreds >= ntuggf.mfalvq(0) && belowHundred == 0)
                {
                    words = words + numberWords[hundreds - ntuggf.mfalvq(0)] + ntugge.mfalvn(612291);
                    return words.Substring(ntuggf.mfalvq(1), ntuggf.mfalvq(0)).ToUpper() + words.Substring(ntuggf.mfalvq(0));
                }
                if (hundreds >= ntuggf.mfalvq(0)) words += ntugge.mfalvn(612237);
                int rest = number % ntuggf.mfalvq(16);
                if (rest <= ntuggf.mfalvq(93)) words += ordinalWords[rest - ntuggf.mfalvq(0)]; else
                {
                    int tensDigit = rest / ntuggf.mfalvq(30);
                    int unitsDigit = rest % ntuggf.mfalvq(30);
                    // A round tens value takes its whole ordinal form from ordinalTensWords.
                    // Otherwise the cardinal tens word stays and the ordinal units word is
                    // appended after the separator.
                    if (unitsDigit == 0) words += ordinalTensWords[tensDigit - ntuggf.mfalvq(0)]; else words += tensWords[tensDigit - ntuggf.mfalvq(0)];
                    if (unitsDigit >= ntuggf.mfalvq(0)) words = words + ntugge.mfalvn(612258) + ordinalWords[unitsDigit - ntuggf.mfalvq(0)];
                }
                return words.Substring(ntuggf.mfalvq(1), ntuggf.mfalvq(0)).ToUpper() + words.Substring(ntuggf.mfalvq(0));
            }
            // Each of these four styles passes number to string.Format with its own fixed pattern,
            // so the pattern alone decides the text around the digits.
            if (style == ntugge.mfalvn(612324)) return string.Format(ntugge.mfalvn(612116), number);
            if (style == ntugge.mfalvn(612125)) return string.Format(ntugge.mfalvn(612106), number);
            if (style == ntugge.mfalvn(612146)) return string.Format(ntugge.mfalvn(612140), number);
            if (style == ntugge.mfalvn(612179)) return string.Format(ntugge.mfalvn(612170), number);
            // Second empty-result style; like the first one, it never reads number.
            if (style == ntugge.mfalvn(612208)) return "";
            if (style == ntugge.mfalvn(612217))
            {
                // Within the range the result is one character whose code is a base value plus
                // number, so consecutive numbers give consecutive characters. Outside the range it
                // falls back to the decimal digits.
                if (number >= ntuggf.mfalvq(0) && number <= ntuggf.mfalvq(13)) { char[] symbol = new char[ntuggf.mfalvq(0)]; symbol[ntuggf.mfalvq(1)] = (char)(ntuggf.mfalvq(4918) + number); return new string(symbol); }
                return number.ToString();
            }
            // Fallback for any unmatched style, which keeps the method from returning null.
            return number.ToString();
        }
        /// <summary>
        /// Runs once, before the first use of the class, and fills each table slot by slot. Each
        /// positional table holds one empty-string entry, so a part that selects it adds nothing to
        /// the joined text.
        /// </summary>
        static NumberFormatter()
        {
            string[] ones = new string[ntuggf.mfalvq(30)];
            ones[ntuggf.mfalvq(1)] = "";
            ones[ntuggf.mfalvq(0)] = ntugge.mfalvn(633241);
            ones[ntuggf.mfalvq(5)] = ntugge.mfalvn(633270);
            ones[ntuggf.mfalvq(4)] = ntugge.mfalvn(633267);
            ones[ntuggf.mfalvq(8)] = ntugge.mfalvn(633254);
            ones[ntuggf.mfalvq(2)] = ntugge.mfalvn(633251);
            ones[ntuggf.mfalvq(7)] = ntugge.mfalvn(633249);
            ones[ntuggf.mfalvq(66)] = ntugge.mfalvn(633296);
            ones[ntuggf.mfalvq(18)] = ntugge.mfalvn(633308);
            ones[ntuggf.mfalvq(65)] = ntugge.mfalvn(633287);
            romanOnes = ones;
            string[] tens = new string[ntuggf.mfalvq(30)];
            tens[ntuggf.mfalvq(1)] = "";
            tens[ntuggf.mfalvq(0)] = ntugge.mfalvn(633342);
            tens[ntuggf.mfalvq(5)] = ntugge.mfalvn(633340);
            tens[ntuggf.mfalvq(4)] = ntugge.mfalvn(633337);
            tens[ntuggf.mfalvq(8)] = ntugge.mfalvn(633320);
            tens[ntuggf.mfalvq(2)] = ntugge.mfalvn(633109);
            tens[ntuggf.mfalvq(7)] = ntugge.mfalvn(633107);
            tens[ntuggf.mfalvq(66)] = ntugge.mfalvn(633114);
            tens[ntuggf.mfalvq(18)] = ntugge.mfalvn(633143);
            tens[ntuggf.mfalvq(65)] = ntugge.mfalvn(633138);
            romanTens = tens;
            // The hundreds and thousands tables use a different length from ones and tens and
            // receive one more entry each: eleven against ten.
            string[] hundreds = new string[ntuggf.mfalvq(89)];
            hundreds[ntuggf.mfalvq(1)] = "";
            hundreds[ntuggf.mfalvq(0)] = ntugge.mfalvn(633151);
            hundreds[ntuggf.mfalvq(5)] = ntugge.mfalvn(633121);
            hundreds[ntuggf.mfalvq(4)] = ntugge.mfalvn(633134);
            hundreds[ntuggf.mfalvq(8)] = ntugge.mfalvn(633130);
            hundreds[ntuggf.mfalvq(2)] = ntugge.mfalvn(633169);
            hundreds[ntuggf.mfalvq(7)] = ntugge.mfalvn(633183);
            hundreds[ntuggf.mfalvq(66)] = ntugge.mfalvn(633180);
            hundreds[ntuggf.mfalvq(18)] = ntugge.mfalvn(633166);
            hundreds[ntuggf.mfalvq(65)] = ntugge.mfalvn(633161);
            hundreds[ntuggf.mfalvq(30)] = ntugge.mfalvn(633206);
            romanHundreds = hundreds;
            string[] thousands = new string[ntuggf.mfalvq(89)];
            thousands[ntuggf.mfalvq(1)] = "";
            // The same source string fills the last assigned hundreds slot and this thousands
            // slot.
            thousands[ntuggf.mfalvq(0)] = ntugge.mfalvn(633206);
            thousands[ntuggf.mfalvq(5)] = ntugge.mfalvn(633200);
            thousands[ntuggf.mfalvq(4)] = ntugge.mfalvn(633208);
            thousands[ntuggf.mfalvq(8)] = ntugge.mfalvn(633188);
            thousands[ntuggf.mfalvq(2)] = ntugge.mfalvn(633199);
            thousands[ntuggf.mfalvq(7)] = ntugge.mfalvn(633489);
            thousands[ntuggf.mfalvq(66)] = ntugge.mfalvn(633524);
            thousands[ntuggf.mfalvq(18)] = ntugge.mfalvn(633511);
            thousands[ntuggf.mfalvq(65)] = ntugge.mfalvn(633514);
            thousands[ntuggf.mfalvq(30)] = ntugge.mfalvn(633564);
            romanThousands = thousands;
            // Cardinals and ordinals each receive nineteen entries, filled at the same index
            // sequence, so a given index names the same value in both tables.
            string[] cardinals = new string[ntuggf.mfalvq(93)];
            cardinals[ntuggf.mfalvq(1)] = ntugge.mfalvn(633547);
            cardinals[ntuggf.mfalvq(0)] = ntugge.mfalvn(633591);
            cardinals[ntuggf.mfalvq(5)] = ntugge.mfalvn(633587);
            cardinals[ntuggf.mfalvq(4)] = ntugge.mfalvn(633569);
            cardinals[ntuggf.mfalvq(8)] = ntugge.mfalvn(633366);
            cardinals[ntuggf.mfalvq(2)] = ntugge.mfalvn(633346);
            cardinals[ntuggf.mfalvq(7)] = ntugge.mfalvn(633394);
            cardinals[ntuggf.mfalvq(66)] = ntugge.mfalvn(633376);
            cardinals[ntuggf.mfalvq(18)] = ntugge.mfalvn(633426);
            cardinals[ntuggf.mfalvq(65)] = ntugge.mfalvn(633422);
            cardinals[ntuggf.mfalvq(30)] = ntugge.mfalvn(633471);
            cardinals[ntuggf.mfalvq(89)] = ntugge.mfalvn(633464);
            cardinals[ntuggf.mfalvq(9)] = ntugge.mfalvn(633449);
            cardinals[ntuggf.mfalvq(90)] = ntugge.mfalvn(633762);
            cardinals[ntuggf.mfalvq(91)] = ntugge.mfalvn(633769);
            cardinals[ntuggf.mfalvq(19)] = ntugge.mfalvn(633809);
            cardinals[ntuggf.mfalvq(35)] = ntugge.mfalvn(633817);
            cardinals[ntuggf.mfalvq(57)] = ntugge.mfalvn(633807);
            cardinals[ntuggf.mfalvq(92)] = ntugge.mfalvn(633846);
            numberWords = cardinals;
            string[] cardinalTens = new string[ntuggf.mfalvq(65)];
            // The first tens slot reuses a string already stored in cardinals; the ordinal tens
            // table below does the same with a string from ordinals.
            cardinalTens[ntuggf.mfalvq(1)] = ntugge.mfalvn(633422);
            cardinalTens[ntuggf.mfalvq(0)] = ntugge.mfalvn(633853);
            cardinalTens[ntuggf.mfalvq(5)] = ntugge.mfalvn(633830);
            cardinalTens[ntuggf.mfalvq(4)] = ntugge.mfalvn(633839);
            cardinalTens[ntuggf.mfalvq(8)] = ntugge.mfalvn(633833);
            cardinalTens[ntuggf.mfalvq(2)] = ntugge.mfalvn(633617);
            cardinalTens[ntuggf.mfalvq(7)] = ntugge.mfalvn(633625);
            cardinalTens[ntuggf.mfalvq(66)] = ntugge.mfalvn(633601);
            cardinalTens[ntuggf.mfalvq(18)] = ntugge.mfalvn(633610);
            tensWords = cardinalTens;
            string[] ordinals = new string[ntuggf.mfalvq(93)];
            ordinals[ntuggf.mfalvq(1)] = ntugge.mfalvn(633651);
            ordinals[ntuggf.mfalvq(0)] = ntugge.mfalvn(633661);
            ordinals[ntuggf.mfalvq(5)] = ntugge.mfalvn(633638);
            ordinals[ntuggf.mfalvq(4)] = ntugge.mfalvn(633632);
            ordinals[ntuggf.mfalvq(8)] = ntugge.mfalvn(633641);
            ordinals[ntuggf.mfalvq(2)] = ntugge.mfalvn(633683);
            ordinals[ntuggf.mfalvq(7)] = ntugge.mfalvn(633693);
            ordinals[ntuggf.mfalvq(66)] = ntugge.mfalvn(633669);
            ordinals[ntuggf.mfalvq(18)] = ntugge.mfalvn(633678);
            ordinals[ntuggf.mfalvq(65)] = ntugge.mfalvn(633672);
            ordinals[ntuggf.mfalvq(30)] = ntugge.mfalvn(633714);
            ordinals[ntuggf.mfalvq(89)] = ntugge.mfalvn(633721);
            ordinals[ntuggf.mfalvq(9)] = ntugge.mfalvn(633697);
            ordinals[ntuggf.mfalvq(90)] = ntugge.mfalvn(634006);
            ordinals[ntuggf.mfalvq(91)] = ntugge.mfalvn(634009);
            ordinals[ntuggf.mfalvq(19)] = ntugge.mfalvn(634047);
            ordinals[ntuggf.mfalvq(35)] = ntugge.mfalvn(634069);
            ordinals[ntuggf.mfalvq(57)] = ntugge.mfalvn(634073);
            ordinals[ntuggf.mfalvq(92)] = ntugge.mfalvn(634062);
            ordinalWords = ordinals;
            // Nine entries, filled in the same index order as cardinalTens, so a tens digit
            // selects matching cardinal and ordinal forms.
            string[] ordinalTens = new string[ntuggf.mfalvq(65)];
            ordinalTens[ntuggf.mfalvq(1)] = ntugge.mfalvn(633672);
            ordinalTens[ntuggf.mfalvq(0)] = ntugge.mfalvn(634099);
            ordinalTens[ntuggf.mfalvq(5)] = ntugge.mfalvn(634105);
            ordinalTens[ntuggf.mfalvq(4)] = ntugge.mfalvn(634093);
            ordinalTens[ntuggf.mfalvq(8)] = ntugge.mfalvn(633876);
            ordinalTens[ntuggf.mfalvq(2)] = ntugge.mfalvn(633883);
            ordinalTens[ntuggf.mfalvq(7)] = ntugge.mfalvn(633858);
            ordinalTens[ntuggf.mfalvq(66)] = ntugge.mfalvn(633911);
            ordinalTens[ntuggf.mfalvq(18)] = ntugge.mfalvn(634246);
            ordinalTensWords = ordinalTens;
        }
    }
}
