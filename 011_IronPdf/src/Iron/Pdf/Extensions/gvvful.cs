/*
 * Turns an integer into text according to a format selector string. The static method hmudys
 * compares format with a chain of strings from gvvgdi.doudjx and runs the first branch that
 * matches. The branches produce plain digits, digits with a conditional prefix, a four-part symbol
 * lookup in upper or lower case, a repeated single character, digits with a suffix chosen by
 * remainder tests, two word-building schemes, string.Format templates, or one computed character.
 * The static readonly tables at the bottom are shared read-only state for those branches, so no
 * call order is needed. A format that matches nothing falls back to number.ToString().
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Stateless holder for the formatting method and its lookup tables; nothing is ever
    /// instantiated or mutated.
    /// </summary>
    internal class gvvful
    {
        /// <summary>
        /// Each branch returns directly, so only the first matching format is used and the order of
        /// the comparisons decides ties if two selectors ever compare equal. The == operator on
        /// strings compares contents ordinally, and a null format matches none of the selectors and
        /// reaches the final fallback.
        /// </summary>
        public static string hmudys(String text, int number, String format)
        {
            // Two selectors in this chain yield an empty string, so callers can get "" back as a
            // valid result and must not treat it as failure.
            if (format == gvvgdi.doudjx(614384))
                return "";

            else if (format == gvvgdi.doudjx(614389))
                return number.ToString();

            else if (format == gvvgdi.doudjx(614397))
            {
                // Numbers at or below the gvvgdj.doudka(38) threshold get a fixed string
                // prepended. Larger numbers get plain digits, and the same is true of zero and
                // negative numbers when they fall under the threshold.
                if (number <= gvvgdj.doudka(38))
                    return gvvgdi.doudjx(614377) + number.ToString();
                return number.ToString();
            }
            
            else if (format == gvvgdi.doudjx(614379))
            {
                // The number is cut into four positions by modulus and division with the values
                // from gvvgdj.doudka, and each position indexes its own table. onesSymbols and
                // tensSymbols have ten entries and hundredsSymbols and thousandsSymbols have
                // eleven. Any position outside its table, including a negative remainder from a
                // negative number, throws IndexOutOfRangeException.
                int ones = number % gvvgdj.doudka(47);
                int tens = number % gvvgdj.doudka(16) / gvvgdj.doudka(47);
                int hundreds = number % gvvgdj.doudka(1254) / gvvgdj.doudka(16);
                int thousands = number / gvvgdj.doudka(1254);
                return thousandsSymbols[thousands] + hundredsSymbols[hundreds] + tensSymbols[tens] + onesSymbols[ones];
            }
            
            else if (format == gvvgdi.doudjx(614358))
            {
                int ones = number % gvvgdj.doudka(47);
                int tens = number % gvvgdj.doudka(16) / gvvgdj.doudka(47);
                int hundreds = number % gvvgdj.doudka(1254) / gvvgdj.doudka(16);
                int thousands = number / gvvgdj.doudka(1254);
                // Same decomposition as the branch above, but the joined result is lower-cased
                // with ToLower, which uses the current culture.
                return (thousandsSymbols[thousands] + hundredsSymbols[hundreds] + tensSymbols[tens] + onesSymbols[ones]).ToLower();
            }
            
            else if (format == gvvgdi.doudjx(614337))
            {
                // The remainder is kept in the range 1 to gvvgdj.doudka(5021) for positive input:
                // when the division leaves nothing over, the divisor itself is used in place of
                // zero, so exact multiples select the last slot rather than the first.
                int num = number % gvvgdj.doudka(5021);
                if (num == 0)
                    num = gvvgdj.doudka(5021);
                // The alphabet string is indexed by the derived alpha, so its length must cover
                // every remainder of gvvgdj.doudka(81).
                string alphabets = gvvgdi.doudjx(612403);
                // para counts how many full passes through the alphabet the shifted value makes,
                // and alpha picks the character within the current pass.
                int para = (num - gvvgdj.doudka(0)) / gvvgdj.doudka(81);
                int alpha = (num - gvvgdj.doudka(0)) % gvvgdj.doudka(81);
                Char alphabet = alphabets[alpha];
                // "".PadRight(n, c) builds a string made of n copies of c. The repeat count
                // therefore grows by one with each pass through the alphabet.
                return "".PadRight(para + gvvgdj.doudka(0), alphabet);
            }
            
            else if (format == gvvgdi.doudjx(612398))
            {
                // Mirrors the branch above with a second alphabet string. Only the character set
                // differs; the wrap and repeat rules are identical.
                int num = number % gvvgdj.doudka(5021);
                if (num == 0)
                    num = gvvgdj.doudka(5021);
                string alphabets = gvvgdi.doudjx(612353);
                int para = (num - gvvgdj.doudka(0)) / gvvgdj.doudka(81);
                int alpha = (num - gvvgdj.doudka(0)) % gvvgdj.doudka(81);
                Char alphabet = alphabets[alpha];
                return "".PadRight(para + gvvgdj.doudka(0), alphabet);
            }
            
            else if (format == gvvgdi.doudjx(612448))
            {
                string ind;
                // The first test checks three remainders against one divisor and wins over the
                // later tests against another divisor, so those exception values always get the
                // first suffix. Anything matched by no test also gets that first suffix.
                if (number % gvvgdj.doudka(16) == gvvgdj.doudka(118) ||
                    number % gvvgdj.doudka(16) == gvvgdj.doudka(9) || number % gvvgdj.doudka(16) == gvvgdj.doudka(109))
                    ind = gvvgdi.doudjx(612456);
                else if (number % gvvgdj.doudka(47) == gvvgdj.doudka(0))
                    ind = gvvgdi.doudjx(612459);
                else if (number % gvvgdj.doudka(47) == gvvgdj.doudka(4))
                    ind = gvvgdi.doudjx(612462);
                else if (number % gvvgdj.doudka(47) == gvvgdj.doudka(5))
                    ind = gvvgdi.doudjx(612433);
                else
                    ind = gvvgdi.doudjx(612456);
                // The suffix is appended to the plain decimal digits, and the culture's negative
                // sign is kept for negative numbers.
                return number.ToString() + ind;
            }
            
            else if (format == gvvgdi.doudjx(612436))
            {
                // Builds text in up to three stages, one each for h, t and the final remainder.
                // Each stage appends a word from unitWords or tensWords plus a connecting string,
                // and a stage whose remaining part is zero returns at once, so no empty tail words
                // are added.
                string ltrl = "";
                int h = number / gvvgdj.doudka(1254);
                int r = number % gvvgdj.doudka(1254);
                // unitWords is indexed with h shifted by gvvgdj.doudka(0), so h must stay within
                // the 19-entry table after the shift or IndexOutOfRangeException is thrown.
                if (h >= gvvgdj.doudka(0))
                    ltrl = ltrl + unitWords[h - gvvgdj.doudka(0)] + gvvgdi.doudjx(612426);
                // With the h part written and nothing left in r, the text is finished and returned
                // before any separator is added.
                if (h >= gvvgdj.doudka(0) && r == 0)
                    return ltrl.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() +ltrl.Substring(gvvgdj.doudka(0));
                if (h >= gvvgdj.doudka(0))
                    ltrl = ltrl + gvvgdi.doudjx(612512);
                // t and o are the middle and last parts of the number, found by further modulus
                // and division.
                int t = number % gvvgdj.doudka(1254) / gvvgdj.doudka(16);
                int o = number % gvvgdj.doudka(16);
                if (t >= gvvgdj.doudka(0))
                    ltrl = ltrl + unitWords[t - gvvgdj.doudka(0)] + gvvgdi.doudjx(612516);
                if (t >= gvvgdj.doudka(0) && o == 0)
                    return ltrl.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + ltrl.Substring(gvvgdj.doudka(0));
                if (t >= gvvgdj.doudka(0))
                    ltrl = ltrl + gvvgdi.doudjx(612512);
                // o1 is recomputed with the same expression as o and drives the final words.
                int o1 = number % gvvgdj.doudka(16);
                // Small remainders take a single entry from unitWords. Larger ones are split into
                // t1 and t2, giving a tensWords entry and, when the t2 test passes, a joining
                // string plus a unitWords entry.
                if (o1 <= gvvgdj.doudka(111))
                    ltrl = ltrl + unitWords[o1 - gvvgdj.doudka(0)];
                else
                {
                    int t1 = o1 / gvvgdj.doudka(47);
                    int t2 = o1 % gvvgdj.doudka(47);
                    ltrl = ltrl + tensWords[t1 - gvvgdj.doudka(0)];
                    if (t2 >= gvvgdj.doudka(0))
                        ltrl = ltrl + gvvgdi.doudjx(612501) + unitWords[t2 - gvvgdj.doudka(0)];
                }
                // Every exit of this branch uppercases one slice of ltrl, taken at offsets from
                // gvvgdj.doudka, and appends the rest. ltrl must therefore be long enough for both
                // Substring calls, or ArgumentOutOfRangeException is thrown.
                return ltrl.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + ltrl.Substring(gvvgdj.doudka(0));
            }
            
            else if (format == gvvgdi.doudjx(612604))
            {
                // Same staged shape as the branch above, except that the word that ends the result
                // comes from the ordinal tables.
                string ltrl = "";
                int h = number / gvvgdj.doudka(1254);
                int r = number % gvvgdj.doudka(1254);
                if ((h >= gvvgdj.doudka(0)) && r != 0)
                    ltrl = ltrl + unitWords[h - gvvgdj.doudka(0)] + gvvgdi.doudjx(612426);
                if ((h >= gvvgdj.doudka(0)) && r == 0)
                {
                    ltrl = ltrl + unitWords[h - gvvgdj.doudka(0)] + gvvgdi.doudjx(612561);
                    return ltrl.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() +ltrl.Substring(gvvgdj.doudka(0));
                }
                if (h >= gvvgdj.doudka(0))
                    ltrl = ltrl + gvvgdi.doudjx(612512);
                int t = number % gvvgdj.doudka(1254) / gvvgdj.doudka(16);
                int o = number % gvvgdj.doudka(16);
                // The t stage repeats the same rule: an ordinary connector when o is non-zero,
                // otherwise an ending string and an immediate return.
                if ((t >= gvvgdj.doudka(0)) && o != 0)
                    ltrl = ltrl + unitWords[t - gvvgdj.doudka(0)] + gvvgdi.doudjx(612516);
                if ((t >= gvvgdj.doudka(0)) && o == 0)
                {
                    ltrl = ltrl + unitWords[t - gvvgdj.doudka(0)] + gvvgdi.doudjx(612654);
                    return ltrl.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() +ltrl.Substring(gvvgdj.doudka(0));
                }
                if (t >= gvvgdj.doudka(0))
                    ltrl = ltrl + gvvgdi.doudjx(612512);
                // Final stage: small remainders take ordinalUnitWords directly, and larger ones
                // are split into t1 and t2 as in the cardinal branch.
                int o1 = number % gvvgdj.doudka(16);
                if (o1 <= gvvgdj.doudka(111))
                    ltrl = ltrl + ordinalUnitWords[o1 - gvvgdj.doudka(0)];
                else
                {
                    int t1 = o1 / gvvgdj.doudka(47);
                    int t2 = o1 % gvvgdj.doudka(47);
                    // When t2 is zero the tens word itself must carry the ordinal form, so it
                    // comes from ordinalTensWords. Otherwise the tens word stays cardinal and the
                    // ordinal form goes on the unit word added afterwards.
                    if (t2 == 0)
                        ltrl = ltrl + ordinalTensWords[t1 - gvvgdj.doudka(0)];
                    else
                        ltrl = ltrl + tensWords[t1 - gvvgdj.doudka(0)];
                    if (t2 >= gvvgdj.doudka(0))
                        ltrl = ltrl + gvvgdi.doudjx(612501) + ordinalUnitWords[t2 - gvvgdj.doudka(0)];
                }
                return ltrl.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() +ltrl.Substring(gvvgdj.doudka(0));
            }
            
            else if (format == gvvgdi.doudjx(612638))
                return string.Format(gvvgdi.doudjx(612622), number);
            
            else if (format == gvvgdi.doudjx(612725))
                return string.Format(gvvgdi.doudjx(612712), number);
            
            else if (format == gvvgdi.doudjx(612688))
                return string.Format(gvvgdi.doudjx(612678), number);
            
            else if (format == gvvgdi.doudjx(612687))
                return string.Format(gvvgdi.doudjx(612776), number);
            
            else if (format == gvvgdi.doudjx(612754))
                return "";
            
            else if (format == gvvgdi.doudjx(612761))
            {
                // Only numbers inside this closed range become a single computed character; all
                // others fall back to plain digits.
                if (number >= gvvgdj.doudka(0) && number <= gvvgdj.doudka(13))
                {
                    char[] letters;
                    // The array length and the write index both come from gvvgdj.doudka, so the
                    // index must lie inside the length.
                    letters = new char[gvvgdj.doudka(0)];
                    // The character code is a fixed offset from gvvgdj.doudka(4912) plus the
                    // number, so consecutive numbers map to consecutive code points.
                    letters[gvvgdj.doudka(1)] = (char)(gvvgdj.doudka(4912) + number);
                    return new string(letters);
                }

                return number.ToString();
            }
            
            // Formats that match none of the selectors produce plain decimal digits and never
            // throw.
            return number.ToString();
        }

        /// <summary>
        /// Four positional tables read by the two symbol branches. Index 0 of each is an empty
        /// string, so a zero in any position adds nothing to the result.
        /// </summary>
        static readonly String[] onesSymbols = {"", gvvgdi.doudjx(612824), gvvgdi.doudjx(612826), gvvgdi.doudjx(612829), gvvgdi.doudjx(612801), gvvgdi.doudjx(612804), gvvgdi.doudjx(612806), gvvgdi.doudjx(612809), gvvgdi.doudjx(612813), gvvgdi.doudjx(612914)};
        static readonly String[] tensSymbols = {"", gvvgdi.doudjx(612917), gvvgdi.doudjx(612919), gvvgdi.doudjx(612922), gvvgdi.doudjx(612926), gvvgdi.doudjx(612897), gvvgdi.doudjx(612899), gvvgdi.doudjx(612902), gvvgdi.doudjx(612906), gvvgdi.doudjx(612911)};
        static readonly String[] hundredsSymbols = {"", gvvgdi.doudjx(612882), gvvgdi.doudjx(612884), gvvgdi.doudjx(612887), gvvgdi.doudjx(612891), gvvgdi.doudjx(612894), gvvgdi.doudjx(612864), gvvgdi.doudjx(612867), gvvgdi.doudjx(612871), gvvgdi.doudjx(612876), gvvgdi.doudjx(612879)};
        /// <summary>
        /// thousandsSymbols[1] uses the same doudjx argument as hundredsSymbols[10].
        /// </summary>
        static readonly String[] thousandsSymbols = {"", gvvgdi.doudjx(612879), gvvgdi.doudjx(612977), gvvgdi.doudjx(612980), gvvgdi.doudjx(612984), gvvgdi.doudjx(612989), gvvgdi.doudjx(612963), gvvgdi.doudjx(612970), gvvgdi.doudjx(612946), gvvgdi.doudjx(612955), gvvgdi.doudjx(612933)};
        
        /// <summary>
        /// Nineteen entries, read with an index shifted by gvvgdj.doudka(0). Both word-building
        /// branches use it for the h, t and final parts.
        /// </summary>
        static readonly String[] unitWords = {
            gvvgdi.doudjx(613040), 
            gvvgdi.doudjx(613044), 
            gvvgdi.doudjx(613048),
            gvvgdi.doudjx(613054),
            gvvgdi.doudjx(613027),
            gvvgdi.doudjx(613032),
            gvvgdi.doudjx(613036),
            gvvgdi.doudjx(613010),
            gvvgdi.doudjx(613016),
            gvvgdi.doudjx(613021),
            gvvgdi.doudjx(612993),
            gvvgdi.doudjx(613000),
            gvvgdi.doudjx(613007),
            gvvgdi.doudjx(613112),
            gvvgdi.doudjx(613089),
            gvvgdi.doudjx(613097),
            gvvgdi.doudjx(613073),
            gvvgdi.doudjx(613083),
            gvvgdi.doudjx(613060)
        };
        /// <summary>
        /// Nine entries, shifted the same way as unitWords. Its first entry uses the same doudjx
        /// argument as unitWords[9].
        /// </summary>
        static readonly String[] tensWords = {gvvgdi.doudjx(613021), gvvgdi.doudjx(613069), gvvgdi.doudjx(613172), gvvgdi.doudjx(613179), gvvgdi.doudjx(613153), gvvgdi.doudjx(613159), gvvgdi.doudjx(613165), gvvgdi.doudjx(613141), gvvgdi.doudjx(613148)};
        /// <summary>
        /// Ordinal counterpart of unitWords, with nineteen entries read with the same shift and
        /// used only by the ordinal word branch.
        /// </summary>
        static readonly String[] ordinalUnitWords = {
            gvvgdi.doudjx(613123), 
            gvvgdi.doudjx(613129), 
            gvvgdi.doudjx(613232), 
            gvvgdi.doudjx(613238),
            gvvgdi.doudjx(613245), 
            gvvgdi.doudjx(613219), 
            gvvgdi.doudjx(613225), 
            gvvgdi.doudjx(613201), 
            gvvgdi.doudjx(613208),
            gvvgdi.doudjx(613214),
            gvvgdi.doudjx(613188),
            gvvgdi.doudjx(613197),
            gvvgdi.doudjx(613301),
            gvvgdi.doudjx(613280),
            gvvgdi.doudjx(613291),
            gvvgdi.doudjx(613269),
            gvvgdi.doudjx(613279),
            gvvgdi.doudjx(613259),
            gvvgdi.doudjx(613366)
        };
        /// <summary>
        /// Nine entries read when the final remainder has no unit part. Its first entry uses the
        /// same doudjx argument as ordinalUnitWords[9].
        /// </summary>
        static readonly String[] ordinalTensWords = {gvvgdi.doudjx(613214), gvvgdi.doudjx(613345), gvvgdi.doudjx(613355), gvvgdi.doudjx(613333), gvvgdi.doudjx(613342), gvvgdi.doudjx(613319), gvvgdi.doudjx(631856), gvvgdi.doudjx(631867), gvvgdi.doudjx(631845)};
    }
}
