/*
 * Turns an integer into the label text for one list-numbering style, chosen by comparing the style
 * string with values returned from ntugge.mfalvn. Each style has its own branch. A branch either
 * formats the number directly or splits it into parts, using divisors from ntuggf.mfalvq, and
 * joins entries from the static string tables at the bottom of the class. Every branch returns as
 * soon as it matches, and a style that matches none falls through to the plain digits. The tables
 * are filled by static field initializers, which run before FormatListNumber can read them.
 */
namespace Iron.Pdf.Extensions
{
    internal class ListNumberFormatter
    {
        /// <summary>
        /// Style matching uses string ==, an ordinal, case-sensitive comparison. A style that
        /// differs only in case or in surrounding spaces therefore reaches the plain-number
        /// fallback at the end, and a null style fails every comparison instead of throwing.
        /// </summary>
        public static string 
            FormatListNumber ( 
                string text , 
                int number , 
                string style )
        {
            // Each check returns at once, so a later branch runs only when every earlier
            // comparison has failed; if two lookups ever returned equal strings, the earlier
            // branch would win.
            if ( style == ntugge . mfalvn (
                    654985 ) )
            {
                // number.ToString() follows the current culture, which for an int only changes how
                // a negative sign is written.
                return number . ToString ( ) ;
            }
            if ( style == ntugge . mfalvn (
                    655039 ) )
            {
                // Numbers at or below the looked-up bound get a looked-up prefix in front of their
                // digits, while larger numbers get none, so the label's length changes at that
                // bound.
                if ( number <=
                     ntuggf . mfalvq (
                         65 ) )
                {
                    return ntugge . mfalvn (
                               655011 ) +
                           number . ToString ( ) ;
                }
                else
                {
                    return number . ToString ( ) ;
                }
            }
            if ( style == ntugge . mfalvn (
                    655009 ) )
            {
                // The number is split into four parts. ones is the remainder by the smallest
                // divisor, tens and hundreds are slices taken between successive divisors, and
                // thousands is everything above the largest divisor. The three lower parts are
                // held below their divisors, but thousands has no cap.
                int ones =
                    number % ntuggf . mfalvq (
                        30 ) ;
                int tens =
                    ( number % ntuggf . mfalvq (
                        16 ) ) / ntuggf . mfalvq (
                        30 ) ;
                int hundreds =
                    ( number % ntuggf . mfalvq (
                        1256 ) ) / ntuggf . mfalvq (
                        16 ) ;
                int thousands =
                    number / ntuggf . mfalvq (
                        1256 ) ;
                // Each part indexes its own table: romanOnes and romanTens hold 10 entries,
                // romanHundreds and romanThousands hold 11. A part past its table's last index
                // throws IndexOutOfRangeException. C# division and remainder keep the sign of a
                // negative number, so a negative input can produce a negative index, which also
                // throws here.
                return romanThousands [ thousands ] +
                       romanHundreds [ hundreds ] +
                       romanTens [ tens ] +
                       romanOnes [ ones ] ;
            }
            if ( style == ntugge . mfalvn (
                    655062 ) )
            {
                // Same four-part split and table lookups as the branch above; only the casing of
                // the joined string differs.
                int ones =
                    number % ntuggf . mfalvq (
                        30 ) ;
                int tens =
                    ( number % ntuggf . mfalvq (
                        16 ) ) / ntuggf . mfalvq (
                        30 ) ;
                int hundreds =
                    ( number % ntuggf . mfalvq (
                        1256 ) ) / ntuggf . mfalvq (
                        16 ) ;
                int thousands =
                    number / ntuggf . mfalvq (
                        1256 ) ;
                // ToLowerInvariant uses invariant casing rules, so the result does not depend
                // on the current culture.
                return
                    ( romanThousands [ thousands ] +
                      romanHundreds [ hundreds ] +
                      romanTens [ tens ] +
                      romanOnes [ ones ] ) . ToLowerInvariant ( ) ;
            }
            if ( style == ntugge . mfalvn (
                    655047 ) )
            {
                // letters is a looked-up string, and one of its characters is picked by position
                // for the whole label.
                string letters =
                    ntugge . mfalvn (
                        655049 ) ;
                // After the looked-up offset is subtracted, the quotient by the divisor sets how
                // many extra copies to emit and the remainder picks the character. Numbers one
                // divisor apart therefore share a character and differ in length by one copy.
                int repeatCount =
                    ( number -
                      ntuggf . mfalvq (
                          0 ) ) / ntuggf . mfalvq (
                        99 ) ;
                int letterIndex =
                    ( number -
                      ntuggf . mfalvq (
                          0 ) ) % ntuggf . mfalvq (
                        99 ) ;
                // Throws IndexOutOfRangeException if letters is shorter than the divisor, or if
                // number is below the offset and the remainder goes negative.
                char letter =
                    letters [ letterIndex ] ;
                // "".PadRight(n, c) gives a string of n copies of c; here n is the quotient with
                // the same offset added back. PadRight throws ArgumentOutOfRangeException when
                // that total is negative.
                return "" . PadRight ( repeatCount +
                                       ntuggf . mfalvq (
                                           0 ) , letter ) ;
            }
            if ( style == ntugge . mfalvn (
                    654863 ) )
            {
                // Same character-repeating scheme as the branch above, reading its characters from
                // a different looked-up string.
                string letters =
                    ntugge . mfalvn (
                        654897 ) ;
                int repeatCount =
                    ( number -
                      ntuggf . mfalvq (
                          0 ) ) / ntuggf . mfalvq (
                        99 ) ;
                int letterIndex =
                    ( number -
                      ntuggf . mfalvq (
                          0 ) ) % ntuggf . mfalvq (
                        99 ) ;
                char letter =
                    letters [ letterIndex ] ;
                return "" . PadRight ( repeatCount +
                                       ntuggf . mfalvq (
                                           0 ) , letter ) ;
            }
            if ( style == ntugge . mfalvn (
                    654941 ) )
            {
                // The looked-up suffix is appended directly after the digits, with no separator
                // between them.
                string suffix =
                    ntugge . mfalvn (
                        654917 ) ;
                return number . ToString ( ) +
                       suffix ;
            }
            if ( style == ntugge . mfalvn (
                    655241 ) )
            {
                // Builds the label word by word in result. Each part that passes its threshold
                // appends a table entry plus a joining string. The method returns as soon as all
                // lower parts are zero, so a trailing joiner is never left on the end.
                string result = "" ;
                // thousands is the count above the largest divisor and remainder is what lies
                // below it; the two are tested separately so an exact multiple can stop early.
                int thousands =
                    number / ntuggf . mfalvq (
                        1256 ) ;
                int remainder =
                    number % ntuggf . mfalvq (
                        1256 ) ;
                if ( thousands >=
                     ntuggf . mfalvq (
                         0 ) )
                {
                    // unitWords is indexed by the part minus the looked-up offset, so equal parts
                    // always map to the same word. A part whose adjusted value is past the table's
                    // 19 entries, or below zero, throws IndexOutOfRangeException.
                    result += unitWords [
                                  thousands - ntuggf . mfalvq (
                                      0 ) ] +
                              ntugge . mfalvn (
                                  655290 ) ;
                }
                // With nothing left below the thousands part, the label is complete. Returning
                // here, before the joiner in the next step, keeps that joiner off the end.
                if ( thousands >=
                     ntuggf . mfalvq (
                         0 ) &&
                     remainder == 0 )
                {
                    // Returns an upper-cased slice of result followed by the rest taken with a
                    // second Substring. Both calls throw ArgumentOutOfRangeException if result is
                    // shorter than the looked-up positions, and ToUpper follows the current
                    // culture. Every return in this branch and the next ends with the same tail.
                    return result .
                               Substring (
                                   ntuggf .
                                       mfalvq (
                                           1 ) ,
                                   ntuggf .
                                       mfalvq (
                                           0 ) ) . ToUpper ( ) +
                           result . Substring (
                               ntuggf .
                                   mfalvq (
                                       0 ) ) ;
                }
                if ( thousands >=
                     ntuggf . mfalvq (
                         0 ) )
                {
                    // Joiner between the thousands words and the words still to come; it is added
                    // only after the early return has ruled out an empty tail.
                    result +=
                        ntugge . mfalvn (
                            655268 ) ;
                }
                // hundreds is the middle slice and belowHundred the remainder under the middle
                // divisor, the same divisors the numeral branches use.
                int hundreds =
                    ( number % ntuggf . mfalvq (
                        1256 ) ) / ntuggf . mfalvq (
                        16 ) ;
                int belowHundred =
                    number % ntuggf . mfalvq (
                        16 ) ;
                if ( hundreds >=
                     ntuggf . mfalvq (
                         0 ) )
                {
                    result += unitWords [
                                  hundreds - ntuggf . mfalvq (
                                      0 ) ] +
                              ntugge . mfalvn (
                                  655264 ) ;
                }
                // Mirrors the thousands check: when nothing lies below the hundreds part, the
                // label ends with the hundreds words and their joiner is skipped.
                if ( hundreds >=
                     ntuggf . mfalvq (
                         0 ) &&
                     belowHundred == 0 )
                {
                    return result .
                               Substring (
                                   ntuggf .
                                       mfalvq (
                                           1 ) ,
                                   ntuggf .
                                       mfalvq (
                                           0 ) ) . ToUpper ( ) +
                           result . Substring (
                               ntuggf .
                                   mfalvq (
                                       0 ) ) ;
                }
                if ( hundreds >=
                     ntuggf . mfalvq (
                         0 ) )
                {
                    result +=
                        ntugge . mfalvn (
                            655268 ) ;
                }
                // lastTwoDigits is the same remainder as belowHundred, computed again for the
                // final words.
                int lastTwoDigits =
                    number % ntuggf . mfalvq (
                        16 ) ;
                // Values up to the bound have their own entry in unitWords. Larger values are
                // split into a tensWords entry and an optional unitWords entry.
                if ( lastTwoDigits <=
                     ntuggf . mfalvq (
                         93 ) )
                {
                    result += unitWords [
                        lastTwoDigits - ntuggf . mfalvq (
                            0 ) ] ;
                }
                else
                {
                    // tensDigit indexes tensWords (9 entries) after the offset is subtracted.
                    // unitsDigit is appended only when it passes the threshold, so an exact
                    // multiple of the divisor can end on the tens word alone.
                    int tensDigit =
                        lastTwoDigits / ntuggf . mfalvq (
                            30 ) ;
                    int unitsDigit =
                        lastTwoDigits % ntuggf . mfalvq (
                            30 ) ;
                    result += tensWords [
                        tensDigit - ntuggf . mfalvq (
                            0 ) ] ;
                    if ( unitsDigit >=
                         ntuggf . mfalvq (
                             0 ) )
                    {
                        result += unitWords [
                            unitsDigit - ntuggf . mfalvq (
                                0 ) ] ;
                    }
                }
                // Single exit for labels with a nonzero tail; by this point every part's words and
                // joiners have been appended in order.
                return result .
                           Substring (
                               ntuggf .
                                   mfalvq (
                                       1 ) ,
                               ntuggf .
                                   mfalvq (
                                       0 ) ) . ToUpper ( ) +
                       result . Substring (
                           ntuggf .
                               mfalvq (
                                   0 ) ) ;
            }
            // Same part split as the branch above, but each part is tested twice: once for when
            // lower parts follow and once for when it is the last part. The last part uses a
            // different joiner or a word from ordinalUnitWords or ordinalTensWords, while earlier
            // parts use prefixUnitWords.
            if ( style == ntugge . mfalvn (
                    655132 ) )
            {
                string result = "" ;
                int thousands =
                    number / ntuggf . mfalvq (
                        1256 ) ;
                int remainder =
                    number % ntuggf . mfalvq (
                        1256 ) ;
                if ( thousands >=
                     ntuggf . mfalvq (
                         0 ) &&
                     remainder != 0 )
                {
                    // prefixUnitWords matches unitWords except that its first entry is empty, so
                    // an offset-adjusted part of zero adds only the joiner string.
                    result += prefixUnitWords [
                                  thousands - ntuggf . mfalvq (
                                      0 ) ] +
                              ntugge . mfalvn (
                                  655104 ) ;
                }
                if ( thousands >=
                     ntuggf . mfalvq (
                         0 ) &&
                     remainder == 0 )
                {
                    // When nothing lies below the thousands part, a different joiner closes the
                    // label and the method returns at once, so numbers like this never reach the
                    // final-word tables.
                    result += prefixUnitWords [
                                  thousands - ntuggf . mfalvq (
                                      0 ) ] +
                              ntugge . mfalvn (
                                  655116 ) ;
                    return result .
                               Substring (
                                   ntuggf .
                                       mfalvq (
                                           1 ) ,
                                   ntuggf .
                                       mfalvq (
                                           0 ) ) . ToUpper ( ) +
                           result . Substring (
                               ntuggf .
                                   mfalvq (
                                       0 ) ) ;
                }
                int hundreds =
                    ( number % ntuggf . mfalvq (
                        1256 ) ) / ntuggf . mfalvq (
                        16 ) ;
                int belowHundred =
                    number % ntuggf . mfalvq (
                        16 ) ;
                if ( hundreds >=
                     ntuggf . mfalvq (
                         0 ) &&
                     belowHundred != 0 )
                {
                    // As with thousands, the hundreds part takes one joiner when lower parts
                    // follow, and a different joiner followed by an immediate return when it is
                    // the last part.
                    result += prefixUnitWords [
                                  hundreds - ntuggf . mfalvq (
                                      0 ) ] +
                              ntugge . mfalvn (
                                  655156 ) ;
                }
                if ( hundreds >=
                     ntuggf . mfalvq (
                         0 ) &&
                     belowHundred == 0 )
                {
                    result += prefixUnitWords [
                                  hundreds - ntuggf . mfalvq (
                                      0 ) ] +
                              ntugge . mfalvn (
                                  655167 ) ;
                    return result .
                               Substring (
                                   ntuggf .
                                       mfalvq (
                                           1 ) ,
                                   ntuggf .
                                       mfalvq (
                                           0 ) ) . ToUpper ( ) +
                           result . Substring (
                               ntuggf .
                                   mfalvq (
                                       0 ) ) ;
                }
                int lastTwoDigits =
                    number % ntuggf . mfalvq (
                        16 ) ;
                // Small tails index ordinalUnitWords directly. It has 19 entries, the same as
                // unitWords, so the same bound applies in both word branches.
                if ( lastTwoDigits <=
                     ntuggf . mfalvq (
                         93 ) )
                {
                    result += ordinalUnitWords [
                        lastTwoDigits - ntuggf . mfalvq (
                            0 ) ] ;
                }
                else
                {
                    int tensDigit =
                        lastTwoDigits / ntuggf . mfalvq (
                            30 ) ;
                    int unitsDigit =
                        lastTwoDigits % ntuggf . mfalvq (
                            30 ) ;
                    // An exact multiple of the divisor takes its whole ending from
                    // ordinalTensWords. Otherwise the tens word comes from tensWords and the
                    // ending is carried by the ordinalUnitWords entry that follows.
                    if ( unitsDigit == 0 )
                    {
                        result += ordinalTensWords [
                            tensDigit - ntuggf . mfalvq (
                                0 ) ] ;
                    }
                    else
                    {
                        result += tensWords [
                            tensDigit - ntuggf . mfalvq (
                                0 ) ] ;
                    }
                    if ( unitsDigit >=
                         ntuggf . mfalvq (
                             0 ) )
                    {
                        result += ordinalUnitWords [
                            unitsDigit - ntuggf . mfalvq (
                                0 ) ] ;
                    }
                }
                return result .
                           Substring (
                               ntuggf .
                                   mfalvq (
                                       1 ) ,
                               ntuggf .
                                   mfalvq (
                                       0 ) ) . ToUpper ( ) +
                       result . Substring (
                           ntuggf .
                               mfalvq (
                                   0 ) ) ;
            }
            if ( style == ntugge . mfalvn (
                    655140 ) )
            {
                // string.Format puts number into a looked-up format string using the current
                // culture; a malformed format string throws FormatException.
                return string . Format (
                    ntugge . mfalvn (
                        655198 ) , number ) ;
            }
            if ( style == ntugge . mfalvn (
                    655173 ) )
            {
                // This style yields an empty label for every number, including negative ones.
                return "" ;
            }

            // Any style not matched above, including null, falls back to the plain digits instead
            // of failing.
            return number . ToString ( ) ;
        }

        /// <summary>
        /// Ten entries indexed by the ones part; entry 0 is empty, so a zero part adds nothing to
        /// the joined result.
        /// </summary>
        private static string [ ]
            romanOnes =
                {
                    "" ,
                    ntugge . mfalvn (
                        655182 ) ,
                    ntugge . mfalvn (
                        655180 ) ,
                    ntugge . mfalvn (
                        655177 ) ,
                    ntugge . mfalvn (
                        655221 ) ,
                    ntugge . mfalvn (
                        655218 ) ,
                    ntugge . mfalvn (
                        655216 ) ,
                    ntugge . mfalvn (
                        655229 ) ,
                    ntugge . mfalvn (
                        655225 ) ,
                    ntugge . mfalvn ( 655204 )
                } ;

        /// <summary>
        /// Ten entries indexed by the tens part, with the same empty entry 0.
        /// </summary>
        private static string [ ]
            romanTens =
                {
                    "" ,
                    ntugge . mfalvn (
                        655201 ) ,
                    ntugge . mfalvn (
                        655215 ) ,
                    ntugge . mfalvn (
                        655212 ) ,
                    ntugge . mfalvn (
                        655208 ) ,
                    ntugge . mfalvn (
                        651413 ) ,
                    ntugge . mfalvn (
                        651411 ) ,
                    ntugge . mfalvn (
                        651408 ) ,
                    ntugge . mfalvn (
                        651420 ) ,
                    ntugge . mfalvn ( 651399 )
                } ;

        /// <summary>
        /// Eleven entries indexed by the hundreds part; its last entry uses the same lookup key as
        /// romanThousands[1].
        /// </summary>
        private static string [ ]
            romanHundreds =
                {
                    "" ,
                    ntugge . mfalvn (
                        651396 ) ,
                    ntugge . mfalvn (
                        651394 ) ,
                    ntugge . mfalvn (
                        651407 ) ,
                    ntugge . mfalvn (
                        651403 ) ,
                    ntugge . mfalvn (
                        651400 ) ,
                    ntugge . mfalvn (
                        651446 ) ,
                    ntugge . mfalvn (
                        651443 ) ,
                    ntugge . mfalvn (
                        651455 ) ,
                    ntugge . mfalvn (
                        651450 ) ,
                    ntugge . mfalvn ( 651431 )
                } ;

        /// <summary>
        /// Eleven entries, so 10 is the highest thousands part the numeral branches can index; a
        /// larger part throws IndexOutOfRangeException.
        /// </summary>
        private static string [ ]
            romanThousands =
                {
                    "" ,
                    ntugge . mfalvn (
                        651431 ) ,
                    ntugge . mfalvn (
                        651429 ) ,
                    ntugge . mfalvn (
                        651426 ) ,
                    ntugge . mfalvn (
                        651438 ) ,
                    ntugge . mfalvn (
                        651433 ) ,
                    ntugge . mfalvn (
                        651475 ) ,
                    ntugge . mfalvn (
                        651267 ) ,
                    ntugge . mfalvn (
                        651381 ) ,
                    ntugge . mfalvn (
                        651388 ) ,
                    ntugge . mfalvn ( 651362 )
                } ;

        /// <summary>
        /// Nineteen words read by both word branches, with the looked-up offset subtracted from
        /// each index. Unlike prefixUnitWords, entry 0 is not empty.
        /// </summary>
        private static string [ ]
            unitWords =
                {
                    ntugge . mfalvn (
                        651671 ) ,
                    ntugge . mfalvn (
                        651667 ) ,
                    ntugge . mfalvn (
                        651679 ) ,
                    ntugge . mfalvn (
                        651674 ) ,
                    ntugge . mfalvn (
                        651652 ) ,
                    ntugge . mfalvn (
                        651663 ) ,
                    ntugge . mfalvn (
                        651657 ) ,
                    ntugge . mfalvn (
                        651690 ) ,
                    ntugge . mfalvn (
                        651722 ) ,
                    ntugge . mfalvn (
                        651764 ) ,
                    ntugge . mfalvn (
                        651761 ) ,
                    ntugge . mfalvn (
                        651754 ) ,
                    ntugge . mfalvn (
                        651610 ) ,
                    ntugge . mfalvn (
                        651587 ) ,
                    ntugge . mfalvn (
                        651595 ) ,
                    ntugge . mfalvn (
                        651636 ) ,
                    ntugge . mfalvn (
                        651945 ) ,
                    ntugge . mfalvn (
                        651986 ) ,
                    ntugge . mfalvn ( 651779 )
                } ;

        /// <summary>
        /// Nine words indexed by the tens digit minus the offset; its first entry uses the same key
        /// as unitWords[9].
        /// </summary>
        private static string [ ]
            tensWords =
                {
                    ntugge . mfalvn (
                        651764 ) ,
                    ntugge . mfalvn (
                        651787 ) ,
                    ntugge . mfalvn (
                        651876 ) ,
                    ntugge . mfalvn (
                        652254 ) ,
                    ntugge . mfalvn (
                        652049 ) ,
                    ntugge . mfalvn (
                        652125 ) ,
                    ntugge . mfalvn (
                        652425 ) ,
                    ntugge . mfalvn (
                        652492 ) ,
                    ntugge . mfalvn ( 652533 )
                } ;

        /// <summary>
        /// Nineteen entries, the same length as unitWords, used for the word that ends a label in
        /// the second word branch.
        /// </summary>
        private static string [ ]
            ordinalUnitWords =
                {
                    ntugge . mfalvn (
                        652342 ) ,
                    ntugge . mfalvn (
                        652384 ) ,
                    ntugge . mfalvn (
                        652762 ) ,
                    ntugge . mfalvn (
                        652604 ) ,
                    ntugge . mfalvn (
                        652643 ) ,
                    ntugge . mfalvn (
                        642655 ) ,
                    ntugge . mfalvn (
                        642961 ) ,
                    ntugge . mfalvn (
                        642944 ) ,
                    ntugge . mfalvn (
                        642993 ) ,
                    ntugge . mfalvn (
                        643015 ) ,
                    ntugge . mfalvn (
                        643018 ) ,
                    ntugge . mfalvn (
                        643045 ) ,
                    ntugge . mfalvn (
                        642844 ) ,
                    ntugge . mfalvn (
                        642911 ) ,
                    ntugge . mfalvn (
                        642940 ) ,
                    ntugge . mfalvn (
                        639165 ) ,
                    ntugge . mfalvn (
                        639187 ) ,
                    ntugge . mfalvn (
                        639169 ) ,
                    ntugge . mfalvn ( 638989 )
                } ;

        /// <summary>
        /// Uses the same keys as unitWords at indexes 1 to 18, with an empty entry 0, so only a
        /// zero adjusted part differs between the two tables.
        /// </summary>
        private static string [ ]
            prefixUnitWords =
                {
                    "" ,
                    ntugge . mfalvn (
                        651667 ) ,
                    ntugge . mfalvn (
                        651679 ) ,
                    ntugge . mfalvn (
                        651674 ) ,
                    ntugge . mfalvn (
                        651652 ) ,
                    ntugge . mfalvn (
                        651663 ) ,
                    ntugge . mfalvn (
                        651657 ) ,
                    ntugge . mfalvn (
                        651690 ) ,
                    ntugge . mfalvn (
                        651722 ) ,
                    ntugge . mfalvn (
                        651764 ) ,
                    ntugge . mfalvn (
                        651761 ) ,
                    ntugge . mfalvn (
                        651754 ) ,
                    ntugge . mfalvn (
                        651610 ) ,
                    ntugge . mfalvn (
                        651587 ) ,
                    ntugge . mfalvn (
                        651595 ) ,
                    ntugge . mfalvn (
                        651636 ) ,
                    ntugge . mfalvn (
                        651945 ) ,
                    ntugge . mfalvn (
                        651986 ) ,
                    ntugge . mfalvn ( 651779 )
                } ;

        /// <summary>
        /// Nine entries, the same length as tensWords; its first entry shares its key with
        /// ordinalUnitWords[9].
        /// </summary>
        private static string [ ]
            ordinalTensWords =
                {
                    ntugge . mfalvn (
                        643015 ) ,
                    ntugge . mfalvn (
                        639019 ) ,
                    ntugge . mfalvn (
                        639070 ) ,
                    ntugge . mfalvn (
                        639045 ) ,
                    ntugge . mfalvn (
                        639365 ) ,
                    ntugge . mfalvn (
                        639399 ) ,
                    ntugge . mfalvn (
                        639456 ) ,
                    ntugge . mfalvn (
                        639319 ) ,
                    ntugge . mfalvn (
                        639359 )
                } ;
    }
}
