/*
 * Spells a number out in words, or appends a suffix to its digits, depending on the style string.
 * Format matches style against three kpksvi strings, passes number to ToCardinalWords,
 * ToOrdinalWords or ToOrdinalSuffix, and returns null when none matches. The two word helpers
 * slice the decimal form of number plus an offset into thousands, hundreds, tens and ones digits,
 * reject values outside their range, and build text left to right from three tables. The static
 * constructor fills those tables before first use. ToOrdinalSuffix reads only the digit string.
 */
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Every member is static, so the three tables are shared by all calls.
    /// </summary>
    internal class NumberWordsFormatter
    {
        /// <summary>
        /// cardinalWords and ordinalWords are allocated with kpksvl(13) slots and can be indexed by
        /// a combined two-digit value. tensWords is allocated with kpksvl(90) slots and is indexed
        /// by the tens digit alone.
        /// </summary>
        private static string[] cardinalWords;
        private static string[] tensWords;
        private static string[] ordinalWords;
        public static string 
        Format(
            string text, int number, string style)
        {
            if( style 
                == 
                qfmtyp.kpksvi( 636015 ) )
            {
                return 
                    ToCardinalWords( 
                        text, number, style);
            }
            else if( 
                style 
                == 
                qfmtyp.kpksvi(635970 ) 
            )
            { return 
                ToOrdinalWords( 
                    text, number, style);
            }
            else if( style 
                == 
                qfmtyp.kpksvi( 635982 ) )
            { return 
                ToOrdinalSuffix( 
                    text, number, style);
            }
            // An unmatched style gives null rather than digits, so any caller that calls string
            // methods on the result needs a null check.
            return 
                null;
        }
        /// <summary>
        /// Builds result left to right and returns as soon as the remaining digits are covered.
        /// Every return upper-cases the first Substring slice with culture-sensitive ToUpper and
        /// appends the rest.
        /// </summary>
        private static string 
        ToCardinalWords(string text, int number, 
            string style)
        {
            string result = "";
            // Each digit variable is read from a fixed character position of the decimal string of
            // number + kpksvl(12). The slices have length kpksvl(0) and start at kpksvl(0),
            // kpksvl(5), kpksvl(4) and kpksvl(8). A string too short for a slice makes Substring
            // throw ArgumentOutOfRangeException, and a slice that is not digits, such as one
            // holding a minus sign, makes int.Parse throw FormatException.
            string digits = 
                (number + qfmtyq.kpksvl(12)).ToString();
            int thousands
                = 
            int.Parse(
                digits.Substring(
                    qfmtyq.kpksvl(0),
                    qfmtyq.kpksvl( 0 )
                )
            );
            int hundreds 
                = 
            int.Parse(digits.Substring(
                qfmtyq.kpksvl(5), 
                qfmtyq.kpksvl(0)
            ));
            int tens
                =
            int.Parse(digits.Substring(
                qfmtyq.kpksvl(4), 
                qfmtyq.kpksvl(0)
            ));
            int ones 
                = 
            int.Parse(
                digits.Substring(
                    qfmtyq.kpksvl(8), 
                    qfmtyq.kpksvl(0)
                )
            );
            // These checks run after the slicing, so zero and out-of-range inputs must first get
            // through Substring and int.Parse. A thousands digit above kpksvl(94) is rejected via
            // the (paramName, message) constructor.
            if(thousands 
                > 
                qfmtyq.kpksvl(94) 
            ) 
                throw 
                    new 
                System.ArgumentOutOfRangeException(
                    qfmtyp.kpksvi(635990),
                    qfmtyp.kpksvi(635940)
                );
            // Zero returns a fixed string without any table lookup.
            if(number == 0) return
                qfmtyp.kpksvi(636409);
            // Any number below kpksvl(1), other than zero handled above, is rejected.
            if(number 
                < 
                qfmtyq.kpksvl( 1 )
                ) 
                throw 
                    new 
                System.ArgumentOutOfRangeException(qfmtyp.kpksvi(635990), qfmtyp.kpksvi( 636354 ) );
            // A number equal to kpksvl(1253) also returns a fixed string without any table lookup.
            if(number  ==  qfmtyq.kpksvl( 1253 ) ) 
                return 
                    qfmtyp.kpksvi(636292);
            // Above kpksvl(1253), with hundreds, tens and ones all zero, the text is just
            // cardinalWords[thousands] plus kpksvi(636306). Otherwise the thousands part depends
            // on the range. Between kpksvl(1253) and kpksvl(4669) it is the fixed kpksvi(636308)
            // string. Between kpksvl(4669) and kpksvl(12) it is cardinalWords[thousands] plus
            // kpksvi(636306). Both ranges exclude their end points.
            if ( 
                number 
                > 
                qfmtyq.kpksvl(1253) 
                && 
                hundreds == 0 && tens == 0 &&ones == 0
                ) 
            {
                result 
                    = 
                    cardinalWords[thousands] +     qfmtyp.kpksvi( 
                        636306 );
                return result.Substring(    qfmtyq.kpksvl( 1 ), qfmtyq.kpksvl( 
                        0 ) ).ToUpper() +
                    result.
                    Substring( 
                        qfmtyq.kpksvl(
                            0 
                        ) 
                    );
            }
            else if ( 
                number 
                > 
                qfmtyq.kpksvl( 
                    1253 
                ) 
                && number 
                < 
                qfmtyq.kpksvl(
                    4669 
                )
                ) 
            result = 
                qfmtyp.kpksvi(
                    636308
                );
            else 
                if(
                    number 
                > 
                qfmtyq.kpksvl(
                    4669
                ) 
                && 
                number 
                < 
                qfmtyq.kpksvl(
                    12
                ) 
            ) 
                result = 
                    cardinalWords[
                        thousands
                    ] 
                    + 
                qfmtyp.kpksvi(636306);
            // When hundreds is above kpksvl(1) and tens and ones are zero, the hundreds part ends
            // the text. A hundreds digit equal to kpksvl(0) uses the fixed kpksvi(636258) string;
            // any other uses cardinalWords[hundreds] plus kpksvi(636210).
            if(
                hundreds > qfmtyq.kpksvl(1) 
                && tens == 0 
                && ones == 0
            ) 
            {
                if(
                    hundreds 
                    == 
                    qfmtyq.kpksvl(0)
                ) 
                    result = 
                    result + 
                    qfmtyp.kpksvi(636258); 
                else 
                    result = 
                    result + 
                    cardinalWords[
                        hundreds
                    ] 
                    + 
                qfmtyp.kpksvi(636210);
                return 
                result.Substring(
                    qfmtyq.kpksvl(
                        1
                    ), 
                    qfmtyq.kpksvl(
                        0
                    )
                ).ToUpper() + 
                    result.Substring(
                        qfmtyq.kpksvl(
                            0
                        )
                    );
            }
            // Appends the same hundreds text as above, but more digits follow, so the method keeps
            // going.
            if(
                hundreds 
                > 
                qfmtyq.kpksvl(
                    1
                )
            ) 
                if(
                    hundreds 
                    == 
                    qfmtyq.kpksvl(
                        0
                    ))
                result = 
                    result 
                    + 
                qfmtyp.kpksvi(
                    636258
                ); 
                else 
                    result = 
                    result 
                    + 
                    cardinalWords[hundreds] 
                    + 
                    qfmtyp.kpksvi(636210);
            // A tens digit above kpksvl(1) with a zero ones digit ends on its tensWords entry
            // alone.
            if(
                tens 
                > 
                qfmtyq.kpksvl(1) 
                && 
                ones  == 0) 
            {
                result = 
                    result + 
                    tensWords[ 
                        tens
                    ];
                return 
                    result.Substring(
                        qfmtyq.kpksvl(
                            1
                        ), 
                        qfmtyq.kpksvl(
                            0
                        )
                    ).ToUpper() 
                    + 
                    result.Substring(
                        qfmtyq.kpksvl(
                            0
                        )
                    );
            }
            // When tens equals kpksvl(0), the last two digits form one index, tens * kpksvl(31) +
            // ones, so cardinalWords supplies a single word for that whole two-digit value.
            if(
                tens
                ==
                qfmtyq.kpksvl(0)
            ) 
            {
                    result
                    = 
                    result + 
                    cardinalWords[
                        tens 
                        * 
                        qfmtyq.kpksvl(
                            31 
                        ) 
                        + 
                        ones
                    ];
                    return 
                    result.Substring( 
                        qfmtyq.kpksvl( 
                            1 
                        ), 
                        qfmtyq.kpksvl( 
                            0 
                        ) 
                    ).ToUpper() + 
                    result.Substring(
                        qfmtyq.kpksvl(
                            0
                        )
                    );
            }
            else if( tens > qfmtyq.kpksvl( 0 ) )
            {
                // Otherwise the tensWords entry is followed directly by the cardinalWords entry
                // for the ones digit, with no separator string.
                result = result + tensWords[tens] + cardinalWords[ones];
                return result.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + result.Substring(qfmtyq.kpksvl(0));
            }
            // Reached only when tens is below kpksvl(0), leaving just the ones word.
            result = result + cardinalWords[ones];
            return result.Substring(qfmtyq
                .kpksvl(1), qfmtyq.kpksvl(0)).
                    ToUpper() + 
                result.Substring(qfmtyq.kpksvl(0));
        }
        /// <summary>
        /// Uses the same digit layout and return pattern as ToCardinalWords, but checks the range
        /// first. Only the part that ends the text uses ordinalWords or an ordinal suffix string;
        /// earlier parts come from cardinalWords.
        /// </summary>
        private 
        static string ToOrdinalWords(string text, int number, string style)
        {
            string result = "";
            // Numbers up to kpksvl(1) are rejected under the paramName string kpksvi(636217),
            // before any slicing happens.
            if(number 
                <=
                 qfmtyq.kpksvl(
                     1
                     )
                ) 
                throw new System.ArgumentOutOfRangeException(
                    qfmtyp.kpksvi(
                         636217
                    ), 
                    qfmtyp.kpksvi(
                         636168
                    )
                );
            // Numbers from kpksvl(12) upward are rejected under the same paramName with a
            // different message.
            if(
                number 
                >= qfmtyq.kpksvl(12
                    )
                ) 
                throw new System.ArgumentOutOfRangeException(
                    qfmtyp.kpksvi(
                         636217
                    ), 
                    qfmtyp.kpksvi(
                         635607
                    )
                );
            // Numbers equal to kpksvl(0), and below, to kpksvl(1253), return fixed strings before
            // any table lookup.
            if(number == qfmtyq.kpksvl(0)) 
                return qfmtyp.kpksvi(
                    635499
                );
            // Slices the decimal string of number + kpksvl(12) at the same positions as
            // ToCardinalWords.
            string digits = (number + qfmtyq.kpksvl(12)).ToString();
            int thousands = int.Parse(digits.Substring(qfmtyq.kpksvl(0), qfmtyq.kpksvl(0)));
            int hundreds = int.Parse(digits.Substring(qfmtyq.kpksvl(5), qfmtyq.kpksvl(0)));
            int tens = int.Parse(digits.Substring(qfmtyq.kpksvl(4), qfmtyq.kpksvl(0)));
            int ones = int.Parse(digits.Substring(qfmtyq.kpksvl(8), qfmtyq.kpksvl(0)));
            if(
                number 
                == 
                qfmtyq.kpksvl(
                    1253
                ) 
            ) 
                return 
                    qfmtyp.kpksvi(
                        635507
                    );
            // Above kpksvl(1253), with all lower digits zero, the text ends on
            // cardinalWords[thousands] plus kpksvi(635513). In the two ranges that follow, the
            // thousands part is the fixed kpksvi(635457) string or that same cardinalWords entry
            // plus kpksvi(635513), with end points excluded.
            if(
                number 
                > 
                qfmtyq.kpksvl(
                    1253
                ) 
                && 
                hundreds == 0 
                && 
                tens == 0 
                && 
                ones == 0) 
            {
                result = 
                    cardinalWords[thousands] 
                    + 
                    qfmtyp.kpksvi(635513);
                return 
                result.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() 
                    + result.Substring(qfmtyq.kpksvl(0));  
            }
            else if(
                number 
                > 
                qfmtyq.kpksvl(
                    1253
                ) 
                && 
                number 
                < 
                qfmtyq.kpksvl(
                    4669
                )
            ) 
                result = 
                    qfmtyp.kpksvi(635457);
            else if(
                number 
                > 
                qfmtyq.kpksvl(
                    4669
                ) 
                && 
                number 
                < 
                qfmtyq.kpksvl(
                    12
                )
            ) 
                result = 
                    cardinalWords[
                        thousands
                    ] 
                    + 
                qfmtyp.kpksvi(635513
                );
            
            // A hundreds part that ends the text takes kpksvi(635465) when hundreds equals
            // kpksvl(0); otherwise it takes cardinalWords[hundreds] plus kpksvi(635477).
            if(hundreds 
                > 
                qfmtyq.kpksvl(1) 
                && tens 
                == 0 
                && 
                ones == 0) 
            {
                if(hundreds == qfmtyq.kpksvl(0)) 
                    result = 
                    result + 
                    qfmtyp.kpksvi(635465); 
                else 
                    result 
                    = 
                    result + 
                    cardinalWords[
                        hundreds
                    ] + 
                    qfmtyp.kpksvi(635477);
                  return result.Substring(
                      qfmtyq.kpksvl(1), 
                      qfmtyq.kpksvl(0))
                      .ToUpper() + 
                    result.Substring(
                        qfmtyq.kpksvl(0));
            }
            // When more digits follow, the hundreds part is cardinalWords[hundreds] plus
            // kpksvi(635426).
            if(
                hundreds >
                 qfmtyq.kpksvl(1)
                )
                result = 
                              result + 
                              cardinalWords[
                                  hundreds
                              ] + 
                              qfmtyp.kpksvi(
                                  635426);
            // A tens digit above kpksvl(1) with a zero ones digit ends on its tensWords entry plus
            // kpksvi(635429).
            if(
                tens > 
                qfmtyq.kpksvl(1) 
                && 
                ones == 0) 
            {
                result = result 
                         + tensWords[tens] 
                         + 
                         qfmtyp.kpksvi(
                             635429);
                return result.Substring(
                    qfmtyq.kpksvl(1), 
                    qfmtyq.kpksvl(0)
                    ).ToUpper() + 
                    result.Substring(
                        qfmtyq.kpksvl(0)
                        );
            }
            // With tens equal to kpksvl(0), the last two digits form one ordinalWords index, tens
            // * kpksvl(31) + ones, mirroring the cardinal lookup.
            if(
                tens 
                == 
                qfmtyq.kpksvl(0)
            ) 
            { result = result + 
                       ordinalWords[
                           tens 
                           * 
                           qfmtyq.kpksvl(
                               31) 
                           + 
                           ones];
                return result.Substring(
                    qfmtyq.kpksvl(1), 
                    qfmtyq.kpksvl(0)
                    ).ToUpper() + 
                    result.Substring(
                        qfmtyq.kpksvl(0)
                        );
            }
            else if(tens > qfmtyq.kpksvl(0)) {
                // Only the final word comes from ordinalWords; the tens word before it is the
                // plain tensWords entry.
                result = result + tensWords[tens] + ordinalWords[ones];
                  return 
                      result.Substring(
                      qfmtyq.kpksvl(1), 
                      qfmtyq.kpksvl(0)
                      ).ToUpper() 
                      + 
                       result.Substring(
                           qfmtyq.kpksvl(0)
                           );
            }
            // Reached only when tens is below kpksvl(0).
            result = 
                 result + 
                 ordinalWords[
                     ones
                 ];
            return result.Substring(
                qfmtyq.kpksvl(1), 
                qfmtyq.kpksvl(
                    0)).ToUpper() + 
                result.Substring(
                    qfmtyq.kpksvl(
                        0)
                        );
        }
        /// <summary>
        /// Ignores the word tables and text; the ending of the digit string alone picks the suffix.
        /// </summary>
        private static string ToOrdinalSuffix(
            string text, int number, 
            string style)
        {
            string result = number.ToString();
            if ((object)result == null) 
                return "";
            if (
                result.Trim() 
                == "") 
                return "";
            // EndsWith(string) compares using the current culture. Endings kpksvi(635433) and
            // kpksvi(635442), tested in that order, both get kpksvi(635439).
            if (
                result.EndsWith(
                    qfmtyp.kpksvi(
                        635433))
                    ) 
                return result + 
                    qfmtyp.kpksvi(
                        635439);
            if (
                result.
                    EndsWith(
                        qfmtyp.
                            kpksvi(
                                635442)
                            )
                ) 
            return result + 
                qfmtyp.kpksvi(
                    635439);
            // Every other ending gets kpksvi(635440).
            return result + 
                qfmtyp.kpksvi(
                    635440);
        }
        /// <summary>
        /// Runs once, before the first call into the class, and fills each table in a local array
        /// before assigning the field. Slot kpksvl(1) is an empty string in all three tables, and
        /// unlisted slots stay null.
        /// </summary>
        static NumberWordsFormatter()
        {
            // cardinalWords and ordinalWords set the same twenty slot indexes, so a combined
            // two-digit index that finds a word in one table also finds one in the other.
            string[] cardinal = new string[qfmtyq.kpksvl(13)];
            cardinal[qfmtyq.kpksvl(1)] = "";
            cardinal[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635447);
            cardinal[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635451);
            cardinal[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635452);
            cardinal[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635392);
            cardinal[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635397);
            cardinal[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635401);
            cardinal[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635405);
            cardinal[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635409);
            cardinal[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635419);
            cardinal[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(635423);
            cardinal[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(635875);
            cardinal[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(635876);
            cardinal[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(635881);
            cardinal[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(635889);
            cardinal[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(635897);
            cardinal[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(635840);
            cardinal[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(635851);
            cardinal[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(635859);
            cardinal[qfmtyq.kpksvl(94)] = qfmtyp.kpksvi(635861);
            cardinalWords = cardinal;
            string[] tens = new string[qfmtyq.kpksvl(90)];
            tens[qfmtyq.kpksvl(1)] = "";
            // Slot kpksvl(0) reuses kpksvi(635423), the argument also stored at cardinalWords slot
            // kpksvl(31).
            tens[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635423);
            tens[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635868);
            tens[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635814);
            tens[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635822);
            tens[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635825);
            tens[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635832);
            tens[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635779);
            tens[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635787);
            tens[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635794);
            tens[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(635797);
            tensWords = tens;
            string[] ordinal = new string[qfmtyq.kpksvl(13)];
            ordinal[qfmtyq.kpksvl(1)] = "";
            ordinal[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(635747);
            ordinal[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(635755);
            ordinal[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(635757);
            ordinal[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(635764);
            ordinal[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(635772);
            ordinal[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(635718);
            ordinal[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(635726);
            ordinal[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(635729);
            ordinal[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(635742);
            ordinal[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(635681);
            ordinal[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(635688);
            ordinal[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(635698);
            ordinal[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(635701);
            ordinal[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(635651);
            ordinal[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(635657);
            ordinal[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(635670);
            ordinal[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(635679);
            ordinal[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(635109);
            ordinal[qfmtyq.kpksvl(94)] = qfmtyp.kpksvi(635117);
            ordinalWords = ordinal;
        }
    }
}
