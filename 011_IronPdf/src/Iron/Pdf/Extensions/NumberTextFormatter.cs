/*
 * Converts an integer into text in one of three forms, chosen by a style string: spelled-out
 * words, spelled-out words with a different ending set, or the digits followed by a suffix.
 * FormatNumberText compares the style with looked-up strings and passes all three arguments to the
 * matching private formatter. The two word formatters work the same way: they add a constant to
 * the number, read digits out of its decimal string at fixed positions, check the range, and build
 * the words from this class's unitWords, tensWords and ordinalUnitWords, upper-casing a leading
 * slice before returning. The suffix formatter looks only at how the digit string ends.
 */
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// These tables are separate fields from the same-named ones in ListNumberFormatter and differ
    /// in size and entries, so editing one class's tables does not affect the other.
    /// </summary>
    internal class NumberTextFormatter
    {
        /// <summary>
        /// Unlike FormatListNumber, an unmatched or null style yields null rather than a fallback
        /// string, so callers must handle a null result. Matching uses ordinal string ==.
        /// </summary>
        public static string 
            FormatNumberText ( 
                string text ,
                int number ,
                string style )
        {
            if ( style == ntugge . mfalvn (
                    653590 ) )
            {
                return FormatCardinal ( text ,
                    number ,
                    style ) ;
            }
            if ( style == ntugge . mfalvn (
                    653593 ) )
            {
                return FormatOrdinal ( text ,
                    number ,
                    style ) ;
            }
            if ( style == ntugge . mfalvn (
                    653581 ) )
            {
                return FormatOrdinalSuffix ( text ,
                    number ,
                    style ) ;
            }

            return null ;
        }

        private static string
            FormatCardinal (
                string text ,
                int number ,
                string style )
        {
            string result = "" ;
            // The fixed Substring positions below read from this string, so they depend on its
            // length after the constant is added. C# addition is unchecked by default, so a sum
            // past int.MaxValue wraps to a negative value; int.Parse then sees a minus sign and
            // throws FormatException. A string shorter than the positions makes Substring throw
            // ArgumentOutOfRangeException.
            string digits = (
                number +
                ntuggf . mfalvq (
                    12 ) ).ToString ( ) ;
            // Each slice is parsed back into an int. Because this runs before the range checks
            // below, an input whose digit string cannot be split fails here first.
            int thousandsDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            0 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            int hundredsDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            5 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            int tensDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            4 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            int unitsDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            8 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            // The first range check tests the parsed leading digit rather than number itself. Both
            // checks throw ArgumentOutOfRangeException, with a parameter name and message taken
            // from ntugge.mfalvn.
            if ( thousandsDigit > ntuggf . mfalvq ( 93 ) )
            {
                throw new
                    System .
                    ArgumentOutOfRangeException (
                        ntugge . mfalvn (
                            653621 ) ,
                        ntugge . mfalvn (
                            653625 ) ) ;
            }
            // Zero returns its own fixed word before the lower-bound check that follows.
            if ( number == 0 )
            {
                return ntugge . mfalvn ( 653972 ) ;
            }
            if ( number < ntuggf . mfalvq (
                    1 ) )
            {
                throw new
                    System .
                    ArgumentOutOfRangeException (
                        ntugge . mfalvn (
                            653621 ) ,
                        ntugge . mfalvn (
                            653983 ) ) ;
            }
            // One exact value returns a fixed word instead of being built from parts.
            if ( number == ntuggf . mfalvq (
                    1256 ) )
            {
                return ntugge . mfalvn ( 654044 ) ;
            }
            // A number above that value whose three lower digits are all zero is spelled as a
            // unitWords entry plus a joiner and returned at once.
            if ( number > ntuggf . mfalvq (
                    1256 ) &&
                hundredsDigit == 0 &&
                tensDigit == 0 &&
                unitsDigit == 0 )
            {
                result = unitWords [ thousandsDigit ] + ntugge . mfalvn ( 654020 ) ;
                // Returns an upper-cased slice of result followed by the rest from a second
                // Substring. ToUpper follows the current culture, and both Substring calls throw
                // ArgumentOutOfRangeException when result is shorter than the looked-up positions.
                // Every later return in this method uses the same tail.
                return result .
                           Substring ( ntuggf . mfalvq ( 1 ) , ntuggf . mfalvq ( 0 ) ) . ToUpper ( ) + result . Substring (
                           ntuggf .
                               mfalvq (
                                   0 ) ) ;
            }
            // Between the two looked-up values, the leading words are one fixed string. From the
            // second value up to the exclusive upper bound, they are the unitWords entry for the
            // leading digit plus the joiner.
            if ( number > ntuggf . mfalvq (
                    1256 ) &&
                number < ntuggf . mfalvq (
                    4676 ) )
            {
                result = ntugge . mfalvn ( 654030 ) ;
            }
            else if ( number > ntuggf . mfalvq (
                         4676 ) &&
                     number <
                     ntuggf . mfalvq (
                         12 ) )
            {
                result = unitWords [ thousandsDigit ] +
                         ntugge . mfalvn ( 654020 ) ;
            }
            // A hundreds digit with zero tens and units ends the label on the hundreds words.
            if ( hundredsDigit >
                 ntuggf . mfalvq (
                     1 ) &&
                tensDigit == 0 &&
                unitsDigit == 0 )
            {
                if ( hundredsDigit == ntuggf . mfalvq ( 0 ) )
                {
                    result +=
                        ntugge . mfalvn (
                            654070 ) ;
                }
                else
                {
                    result =
                        result + unitWords [ hundredsDigit ] +
                        ntugge . mfalvn ( 654076 ) ;
                }
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            // Otherwise the hundreds words are added and the method goes on to spell the tens and
            // units.
            if ( hundredsDigit > ntuggf . mfalvq ( 1 ) )
            {
                if ( hundredsDigit == ntuggf . mfalvq ( 0 ) )
                {
                    result +=
                        ntugge . mfalvn (
                            654070 ) ;
                }
                else
                {
                    result =
                        result + unitWords [ hundredsDigit ] +
                        ntugge . mfalvn ( 654076 ) ;
                }
            }
            // A tens digit with no units ends on its tensWords entry alone.
            if ( tensDigit >
                 ntuggf . mfalvq (
                     1 ) &&
                unitsDigit == 0 )
            {
                result +=
                    tensWords [ tensDigit ] ;
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            if ( tensDigit == ntuggf . mfalvq (
                    0 ) )
            {
                // Tens and units are combined into one index into unitWords (20 entries), so each
                // of these two-digit values has its own single entry.
                result +=
                    unitWords [ ( tensDigit * ntuggf . mfalvq (
                        30 ) ) + unitsDigit ] ;
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            if ( tensDigit >
                 ntuggf . mfalvq (
                     0 ) )
            {
                // The tensWords entry is followed by the unitWords entry for the units digit.
                // unitWords[0] is empty, so a zero units digit adds nothing.
                result =
                    result + tensWords [ tensDigit ] + unitWords [ unitsDigit ] ;
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            // Reached when tensDigit is below the value tested above, so only the units digit is
            // spelled.
            result += unitWords [ unitsDigit ] ;
            return result .
                       Substring (
                           ntuggf . mfalvq (
                               1 ) ,
                           ntuggf . mfalvq (
                               0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
        }

        private static string
            FormatOrdinal (
                string text ,
                int number ,
                string style )
        {
            string result = "" ;
            // Both bounds are checked before the digit split, unlike FormatCardinal. The upper
            // bound uses the same lookup key as the constant added to number before it is split.
            if ( number <= ntuggf . mfalvq (
                    1 ) )
            {
                throw new
                    System .
                    ArgumentOutOfRangeException (
                        ntugge . mfalvn (
                            654053 ) ,
                        ntugge . mfalvn (
                            654057 ) ) ;
            }
            if ( number >= ntuggf . mfalvq (
                    12 ) )
            {
                throw new
                    System .
                    ArgumentOutOfRangeException (
                        ntugge . mfalvn (
                            654053 ) ,
                        ntugge . mfalvn (
                            653918 ) ) ;
            }
            if ( number == ntuggf . mfalvq (
                    0 ) )
            {
                // One value returns a fixed word before any digits are read.
                return ntugge . mfalvn ( 654218 ) ;
            }
            string digits = (
                number +
                ntuggf . mfalvq (
                    12 ) ).ToString ( ) ;
            int thousandsDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            0 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            int hundredsDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            5 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            int tensDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            4 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            int unitsDigit =
                int . Parse (
                    digits . Substring (
                        ntuggf . mfalvq (
                            8 ) ,
                        ntuggf . mfalvq (
                            0 ) ) ) ;
            if ( number == ntuggf . mfalvq (
                    1256 ) )
            {
                // Another exact value returns a fixed word instead of being built from parts.
                return ntugge . mfalvn ( 654258 ) ;
            }
            if ( number > ntuggf . mfalvq (
                    1256 ) &&
                hundredsDigit == 0 &&
                tensDigit == 0 &&
                unitsDigit == 0 )
            {
                // Same test as in FormatCardinal, but joined with this method's own looked-up
                // string.
                result = unitWords [ thousandsDigit ] + ntugge . mfalvn ( 654264 ) ;
                return result .
                           Substring ( ntuggf . mfalvq ( 1 ) , ntuggf . mfalvq ( 0 ) ) . ToUpper ( ) + result . Substring (
                           ntuggf .
                               mfalvq (
                                   0 ) ) ;
            }
            // The leading words are chosen as in FormatCardinal, with different looked-up strings.
            if ( number > ntuggf . mfalvq (
                    1256 ) &&
                number < ntuggf . mfalvq (
                    4676 ) )
            {
                result = ntugge . mfalvn ( 654240 ) ;
            }
            else if ( number > ntuggf . mfalvq (
                         4676 ) &&
                     number <
                     ntuggf . mfalvq (
                         12 ) )
            {
                result = unitWords [ thousandsDigit ] +
                         ntugge . mfalvn ( 654264 ) ;
            }
            if ( hundredsDigit >
                 ntuggf . mfalvq (
                     1 ) &&
                tensDigit == 0 &&
                unitsDigit == 0 )
            {
                if ( hundredsDigit == ntuggf . mfalvq ( 0 ) )
                {
                    result +=
                        ntugge . mfalvn (
                            654248 ) ;
                }
                else
                {
                    result =
                        result + unitWords [ hundredsDigit ] +
                        ntugge . mfalvn ( 654300 ) ;
                }
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            if ( hundredsDigit >
                 ntuggf . mfalvq (
                     1 ) )
            {
                // Unlike FormatCardinal, there is no inner test here: the hundreds word and its
                // joiner are appended directly.
                result =
                    result + unitWords [ hundredsDigit ] +
                    ntugge . mfalvn ( 654275 ) ;
            }
            if ( tensDigit >
                 ntuggf . mfalvq (
                     1 ) &&
                unitsDigit == 0 )
            {
                // A tens digit with no units ends on its tensWords entry plus a looked-up ending,
                // then returns.
                result =
                    result + tensWords [ tensDigit ] +
                    ntugge . mfalvn ( 654284 ) ;
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            if ( tensDigit == ntuggf . mfalvq (
                    0 ) )
            {
                // Same combined tens-and-units index as in FormatCardinal, but read from
                // ordinalUnitWords.
                result +=
                    ordinalUnitWords [ ( tensDigit * ntuggf . mfalvq (
                        30 ) ) + unitsDigit ] ;
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            if ( tensDigit >
                 ntuggf . mfalvq (
                     0 ) )
            {
                // The tens word still comes from tensWords; only the final units word is taken
                // from ordinalUnitWords.
                result =
                    result + tensWords [ tensDigit ] + ordinalUnitWords [ unitsDigit ] ;
                return result .
                           Substring (
                               ntuggf . mfalvq (
                                   1 ) ,
                               ntuggf . mfalvq (
                                   0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
            }
            // Reached when tensDigit is below the tested value, so the label ends on the
            // ordinalUnitWords entry for the units digit alone.
            result += ordinalUnitWords [ unitsDigit ] ;
            return result .
                       Substring (
                           ntuggf . mfalvq (
                               1 ) ,
                           ntuggf . mfalvq (
                               0 ) ) . ToUpper ( ) + result . Substring ( ntuggf . mfalvq ( 0 ) ) ;
        }

        private static string
            FormatOrdinalSuffix (
                string text ,
                int number ,
                string style )
        {
            // The digit string comes from number.ToString() with current-culture sign formatting,
            // and the suffix is chosen only by how that string ends.
            string result =
                number . ToString ( ) ;
            if ( result == null
                 )
            {
                return "" ;
            }
            if ( result . Trim ( ) == ""
                 )
            {
                return "" ;
            }
            // EndsWith(string) with no comparison type uses current-culture comparison. The two
            // endings tested here, in order, both get the suffix from key 654326; every other
            // ending gets the suffix from key 654321.
            if ( result . EndsWith (
                    ntugge . mfalvn (
                        654280 ) ) )
            {
                return result +
                       ntugge . mfalvn (
                           654326 ) ;
            }
            if ( result . EndsWith (
                    ntugge . mfalvn (
                        654323 ) ) )
            {
                return result +
                       ntugge . mfalvn (
                           654326 ) ;
            }

            return result + ntugge . mfalvn ( 654321 ) ;
        }

        /// <summary>
        /// Twenty entries with an empty entry 0. They are indexed by a units digit, by a combined
        /// tens-and-units value, and by the thousands and hundreds digits in both word formatters.
        /// </summary>
        private static string [ ]
            unitWords =
                {
                    "" ,
                    ntugge . mfalvn (
                        654334 ) ,
                    ntugge . mfalvn (
                        654330 ) ,
                    ntugge . mfalvn (
                        654309 ) ,
                    ntugge . mfalvn (
                        654305 ) ,
                    ntugge . mfalvn (
                        654316 ) ,
                    ntugge . mfalvn (
                        654170 ) ,
                    ntugge . mfalvn (
                        654146 ) ,
                    ntugge . mfalvn (
                        654158 ) ,
                    ntugge . mfalvn (
                        654152 ) ,
                    ntugge . mfalvn ( 654176 ) ,
                    ntugge . mfalvn (
                        654188 ) ,
                    ntugge . mfalvn ( 654487 ) ,
                    ntugge . mfalvn (
                        654482 ) ,
                    ntugge . mfalvn (
                        654490 ) ,
                    ntugge . mfalvn (
                        654475 ) ,
                    ntugge . mfalvn (
                        654501 ) ,
                    ntugge . mfalvn (
                        654510 ) ,
                    ntugge . mfalvn (
                        654550 ) ,
                    ntugge . mfalvn ( 654540 )
                } ;

        /// <summary>
        /// Eleven entries with an empty entry 0, indexed directly by the tens digit with no offset;
        /// entry 1 shares its key with unitWords[10].
        /// </summary>
        private static string [ ]
            tensWords =
                {
                    "" ,
                    ntugge . mfalvn ( 654176 ) ,
                    ntugge . mfalvn (
                        654581 ) ,
                    ntugge . mfalvn (
                        654591 ) ,
                    ntugge . mfalvn ( 654562 ) ,
                    ntugge . mfalvn (
                        654417 ) ,
                    ntugge . mfalvn (
                        654426 ) ,
                    ntugge . mfalvn (
                        654403 ) ,
                    ntugge . mfalvn (
                        654411 ) ,
                    ntugge . mfalvn ( 654452 ) ,
                    ntugge . mfalvn ( 654461 )
                } ;

        /// <summary>
        /// Twenty entries laid out like unitWords, with an empty entry 0, and indexed the same way
        /// by FormatOrdinal for the word that ends the label.
        /// </summary>
        private static string [ ]
            ordinalUnitWords =
                {
                    "" ,
                    ntugge . mfalvn (
                        654435 ) ,
                    ntugge . mfalvn (
                        654443 ) ,
                    ntugge . mfalvn (
                        654741 ) ,
                    ntugge . mfalvn (
                        654750 ) ,
                    ntugge . mfalvn (
                        654726 ) ,
                    ntugge . mfalvn (
                        654720 ) ,
                    ntugge . mfalvn (
                        654770 ) ,
                    ntugge . mfalvn (
                        654779 ) ,
                    ntugge . mfalvn (
                        654821 ) ,
                    ntugge . mfalvn (
                        654830 ) ,
                    ntugge . mfalvn (
                        654615 ) ,
                    ntugge . mfalvn (
                        654619 ) ,
                    ntugge . mfalvn (
                        654596 ) ,
                    ntugge . mfalvn (
                        654602 ) ,
                    ntugge . mfalvn (
                        654640 ) ,
                    ntugge . mfalvn (
                        654701 ) ,
                    ntugge . mfalvn (
                        654996 ) ,
                    ntugge . mfalvn (
                        655002 ) ,
                    ntugge . mfalvn ( 654978 )
                } ;
    }
}
