/*
 * Turns an integer into text in one of three styles chosen by a string: cardinal words, ordinal
 * words, or the decimal digits followed by a suffix. Convert compares the style with three fixed
 * strings and passes the number to the matching private method. Both word methods shift the
 * number, format it, cut four slices from that text, parse each slice to an int, check the number
 * against fixed bounds, and then append entries from three static lookup tables. The static
 * constructor fills those tables once. Every word result is returned with one slice upper-cased,
 * followed by the rest of the text.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The only state is the three static tables, and in this file they are written only in the
    /// static constructor, so every call reads the same contents.
    /// </summary>
    internal class NumberWordConverter
    {
        /// <summary>
        /// Style is compared with ==, so matching is ordinal and case-sensitive. A null or
        /// unrecognised style returns null instead of throwing, so callers must check the result.
        /// </summary>
        public static string  Convert(string language, int number, string style)
        {
            if ((style ==  pbwwgt.bsxpjy( 650914)))
            {
                return  ToCardinalWords(language, number, style);
            }
            if ((style ==  pbwwgt.bsxpjy( 650943)))
            {
                return  ToOrdinalWords(language, number, style);
            }
            if ((style ==  pbwwgt.bsxpjy( 650955)))
            {
                return  ToNumericOrdinal(language, number, style);
            }
            return  null;
        }

        /// <summary>
        /// Builds the cardinal text part by part. Each branch that ends the text returns at once,
        /// so the order of the tests below decides which words appear.
        /// </summary>
        private static string  ToCardinalWords(string language, int number, string style)
        {
            string result;

            result = "";

            string digits;
            int thousands; int hundreds; int tens; int units;

            // The number is shifted by a fixed amount before formatting, so the four slices are
            // taken at fixed offsets. Parsing happens before any range check here, so an exception
            // from Substring or int.Parse comes before the guards.
            digits = (number +   pbwwgu.bsxpkb( 12)).ToString();
            thousands = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 0),  pbwwgu.bsxpkb( 0)));
            hundreds = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 4),  pbwwgu.bsxpkb( 0)));
            tens = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 5),  pbwwgu.bsxpkb( 0)));
            units = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 18),  pbwwgu.bsxpkb( 0)));
            
             // The upper-bound test on the leading part runs before the zero test. Zero then gets
             // its own fixed string before the lower-bound check on the next guard is reached.
             if((thousands >  pbwwgu.bsxpkb( 110)))  throw new System.ArgumentOutOfRangeException( pbwwgt.bsxpjy( 650947),  pbwwgt.bsxpjy( 650975));
             if((number ==  0))  return  pbwwgt.bsxpjy( 651040);
             if((number <  pbwwgu.bsxpkb( 1)))  throw new System.ArgumentOutOfRangeException( pbwwgt.bsxpjy( 650947),  pbwwgt.bsxpjy( 651045));
             // One specific value returns a fixed string outright. Larger values whose other three
             // parts are all zero are handled next, without the per-part lookups.
             if((number ==  pbwwgu.bsxpkb( 1257)))  return  pbwwgt.bsxpjy( 651128);
            if ((number >  pbwwgu.bsxpkb( 1257)) && (hundreds ==  0) && (tens ==  0) && (units ==  0))
            {
                result =    unitWords[thousands]  +    pbwwgt.bsxpjy( 651120);
                // Upper-cases one slice of result and appends result from a second offset. Every
                // word-producing return in both methods uses this same pattern.
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
             // Sets the leading text by range. If the number falls in neither range, result stays
             // empty and only the lower parts produce words.
             if((number >  pbwwgu.bsxpkb( 1257)) && (number <  pbwwgu.bsxpkb( 4677)))  result =   pbwwgt.bsxpjy( 651146);
            else  if((number >  pbwwgu.bsxpkb( 4677)) && (number <  pbwwgu.bsxpkb( 12)))  result =    unitWords[thousands]  +    pbwwgt.bsxpjy( 651120);
             // When tens and units are both zero, the hundreds part ends the text. The inner test
             // picks a fixed fragment for one hundreds value and a unitWords lookup plus a
             // fragment for the others.
             if((hundreds >  pbwwgu.bsxpkb( 1)) && (tens ==  0) && (units ==  0))
            {
                if ((hundreds ==  pbwwgu.bsxpkb( 0)))
                    result +=  pbwwgt.bsxpjy( 651138);
                else
                    result =    result  +    unitWords[hundreds]  +    pbwwgt.bsxpjy( 651160);
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
            
             // This is the same hundreds append as above, but it does not return, so the tens and
             // units handling below adds to it.
             if((hundreds >  pbwwgu.bsxpkb( 1)))
                if ((hundreds ==  pbwwgu.bsxpkb( 0)))
                    result +=  pbwwgt.bsxpjy( 651138);
                else
                    result =    result  +    unitWords[hundreds]  +    pbwwgt.bsxpjy( 651160);
             // A tens entry appears alone when units is zero.
             if((tens >  pbwwgu.bsxpkb( 1)) && (units ==  0))
            {
                result += tensWords[tens];
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
            if ((tens ==  pbwwgu.bsxpkb( 0)))
            {
                // Tens and units are merged into one unitWords index, tens times a fixed factor
                // plus units, so this branch reads one table entry instead of joining two words.
                result +=    unitWords[tens  *  pbwwgu.bsxpkb( 45) + units];
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
            if ((tens >  pbwwgu.bsxpkb( 0)))
            {
                // Otherwise the tens word and the unit word are joined directly.
                result =    result  +    tensWords[tens]  +    unitWords[units];
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
            // Reached only when neither tens test above matched. The unit word is then appended
            // alone.
            result += unitWords[units];
            return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
        }

        /// <summary>
        /// Follows ToCardinalWords step for step. It differs in three ways: range checks come
        /// before parsing, the fixed fragments are different, and the final word comes from
        /// ordinalUnitWords.
        /// </summary>
        private static string  ToOrdinalWords(string language, int number, string style)
        {
            string result;

            result = "";

             // Both bounds are checked before the text is split. Out-of-range input therefore
             // throws ArgumentOutOfRangeException without reaching Substring or int.Parse.
             if((number <=  pbwwgu.bsxpkb( 1)))  throw new System.ArgumentOutOfRangeException( pbwwgt.bsxpjy( 651155),  pbwwgt.bsxpjy( 651183));
             if((number >=  pbwwgu.bsxpkb( 12)))  throw new System.ArgumentOutOfRangeException( pbwwgt.bsxpjy( 651155),  pbwwgt.bsxpjy( 651258));
             if((number ==  pbwwgu.bsxpkb( 0)))  return  pbwwgt.bsxpjy( 650318);

            string digits;
            int thousands; int hundreds; int tens; int units;

            digits = (number +   pbwwgu.bsxpkb( 12)).ToString();
            thousands = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 0),  pbwwgu.bsxpkb( 0)));
            hundreds = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 4),  pbwwgu.bsxpkb( 0)));
            tens = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 5),  pbwwgu.bsxpkb( 0)));
            units = int.Parse(digits.Substring(  pbwwgu.bsxpkb( 18),  pbwwgu.bsxpkb( 0)));
            
             if((number ==  pbwwgu.bsxpkb( 1257)))  return  pbwwgt.bsxpjy( 650310);
            if ((number >  pbwwgu.bsxpkb( 1257)) && (hundreds ==  0) && (tens ==  0) && (units ==  0))
            {
                result =    unitWords[thousands]  +    pbwwgt.bsxpjy( 650332);
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));

            }
             // Same range split as the cardinal version, with ordinal fragments. If neither range
             // matches, result stays empty.
             if((number >  pbwwgu.bsxpkb( 1257)) && (number <  pbwwgu.bsxpkb( 4677)))  result =   pbwwgt.bsxpjy( 650324);    
            else  if((number >  pbwwgu.bsxpkb( 4677)) && (number <  pbwwgu.bsxpkb( 12)))  result =    unitWords[thousands]  +    pbwwgt.bsxpjy( 650332); 
             if((hundreds >  pbwwgu.bsxpkb( 1)) && (tens ==  0) && (units ==  0))
            {
                if ((hundreds ==  pbwwgu.bsxpkb( 0)))
                    result +=  pbwwgt.bsxpjy( 650348);
                else
                    result =    result  +    unitWords[hundreds]  +    pbwwgt.bsxpjy( 650360);
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
            
             // Unlike the cardinal version, this append has no inner test, so every hundreds value
             // above the bound goes through the unitWords lookup.
             if((hundreds >  pbwwgu.bsxpkb( 1)))  result =    result  +    unitWords[hundreds]  +    pbwwgt.bsxpjy( 650353); 
             if((tens >  pbwwgu.bsxpkb( 1)) && (units ==  0))
            {
                // The tens word gets an extra fixed fragment here, because no ordinalUnitWords
                // entry follows it.
                result =    result  +    tensWords[tens]  +    pbwwgt.bsxpjy( 650376);
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));

            }
            if ((tens ==  pbwwgu.bsxpkb( 0)))
            {
                // This uses the combined tens-times-factor-plus-units index, read from
                // ordinalUnitWords.
                result +=    ordinalUnitWords[tens  *  pbwwgu.bsxpkb( 45) + units];
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
            if ((tens >  pbwwgu.bsxpkb( 0)))
            {
                // The tens word comes from the shared tensWords table, and only the last word
                // comes from ordinalUnitWords.
                result =    result  +    tensWords[tens]  +    ordinalUnitWords[units];
                return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
            }
            result += ordinalUnitWords[units];
            return    result.Substring( pbwwgu.bsxpkb( 1),  pbwwgu.bsxpkb( 0)).ToUpper()  +    result.Substring( pbwwgu.bsxpkb( 0));
        }

        /// <summary>
        /// The number is not range-checked here. The suffix is chosen only from how its
        /// culture-formatted decimal text ends, so negative values keep their sign.
        /// </summary>
        private static string  ToNumericOrdinal(string language, int number, string style)
        {
            string result = number.ToString();
            if (result ==  null) return  "";
             if((result.Trim() ==  "")) return  "";
             // The two endings tested here share one suffix. Any other ending falls through to the
             // second suffix.
             if((result.EndsWith( pbwwgt.bsxpjy( 650380)))) return result +  pbwwgt.bsxpjy( 650370);
             if((result.EndsWith( pbwwgt.bsxpjy( 650369)))) return result +  pbwwgt.bsxpjy( 650370);
            return result +  pbwwgt.bsxpjy( 650375);
        }

        /// <summary>
        /// These lookup tables are indexed by the parsed parts. An index past the end throws
        /// IndexOutOfRangeException, and any slot never assigned stays null, which + treats as an
        /// empty string.
        /// </summary>
        private static string[] unitWords;
        private static string[] tensWords;
        /// <summary>
        /// Has the same layout as unitWords and supplies the last word of ordinal output.
        /// </summary>
        private static string[] ordinalUnitWords;

        /// <summary>
        /// Runs once, before the first access to any static member, so the tables are filled before
        /// Convert's first call.
        /// </summary>
        static NumberWordConverter()
        {
            unitWords = new string[ pbwwgu.bsxpkb( 13)];
            // Setting this slot to an empty string means a lookup at this index adds nothing to
            // the result.
            unitWords[ pbwwgu.bsxpkb( 1)] = "";
            unitWords[ pbwwgu.bsxpkb( 0)] =  pbwwgt.bsxpjy( 650394);
            unitWords[ pbwwgu.bsxpkb( 4)] =  pbwwgt.bsxpjy( 650398);
            unitWords[ pbwwgu.bsxpkb( 5)] =  pbwwgt.bsxpjy( 650387);
            unitWords[ pbwwgu.bsxpkb( 18)] =  pbwwgt.bsxpjy( 650391);
            unitWords[ pbwwgu.bsxpkb( 2)] =  pbwwgt.bsxpjy( 650408);
            unitWords[ pbwwgu.bsxpkb( 8)] =  pbwwgt.bsxpjy( 650412);
            unitWords[ pbwwgu.bsxpkb( 95)] =  pbwwgt.bsxpjy( 650400);
            unitWords[ pbwwgu.bsxpkb( 19)] =  pbwwgt.bsxpjy( 650404);
            unitWords[ pbwwgu.bsxpkb( 35)] =  pbwwgt.bsxpjy( 650430);
            unitWords[ pbwwgu.bsxpkb( 45)] =  pbwwgt.bsxpjy( 650418);
            unitWords[ pbwwgu.bsxpkb( 116)] =  pbwwgt.bsxpjy( 650422);
            unitWords[ pbwwgu.bsxpkb( 9)] =  pbwwgt.bsxpjy( 650443);
            unitWords[ pbwwgu.bsxpkb( 108)] =  pbwwgt.bsxpjy( 650444);
            unitWords[ pbwwgu.bsxpkb( 109)] =  pbwwgt.bsxpjy( 650436);
            unitWords[ pbwwgu.bsxpkb( 20)] =  pbwwgt.bsxpjy( 650460);
            unitWords[ pbwwgu.bsxpkb( 51)] =  pbwwgt.bsxpjy( 650455);
            unitWords[ pbwwgu.bsxpkb( 73)] =  pbwwgt.bsxpjy( 650478);
            unitWords[ pbwwgu.bsxpkb( 117)] =  pbwwgt.bsxpjy( 650470);
            unitWords[ pbwwgu.bsxpkb( 110)] =  pbwwgt.bsxpjy( 650488);

            // This table is sized separately and gets eleven assignments, while unitWords and
            // ordinalUnitWords get twenty each.
            tensWords = new string[ pbwwgu.bsxpkb( 116)];
            tensWords[ pbwwgu.bsxpkb( 1)] = "";
            tensWords[ pbwwgu.bsxpkb( 0)] =  pbwwgt.bsxpjy( 650418);
            tensWords[ pbwwgu.bsxpkb( 4)] =  pbwwgt.bsxpjy( 650483);
            tensWords[ pbwwgu.bsxpkb( 5)] =  pbwwgt.bsxpjy( 650485);
            tensWords[ pbwwgu.bsxpkb( 18)] =  pbwwgt.bsxpjy( 650509);
            tensWords[ pbwwgu.bsxpkb( 2)] =  pbwwgt.bsxpjy( 650500);
            tensWords[ pbwwgu.bsxpkb( 8)] =  pbwwgt.bsxpjy( 650527);
            tensWords[ pbwwgu.bsxpkb( 95)] =  pbwwgt.bsxpjy( 650518);
            tensWords[ pbwwgu.bsxpkb( 19)] =  pbwwgt.bsxpjy( 650542);
            tensWords[ pbwwgu.bsxpkb( 35)] =  pbwwgt.bsxpjy( 650529);
            tensWords[ pbwwgu.bsxpkb( 45)] =  pbwwgt.bsxpjy( 650552);

            // Filled in the same index order as unitWords, so a part value selects matching
            // positions in both tables.
            ordinalUnitWords = new string[ pbwwgu.bsxpkb( 13)];
            ordinalUnitWords[ pbwwgu.bsxpkb( 1)] = "";
            ordinalUnitWords[ pbwwgu.bsxpkb( 0)] =  pbwwgt.bsxpjy( 650550);
            ordinalUnitWords[ pbwwgu.bsxpkb( 4)] =  pbwwgt.bsxpjy( 650574);
            ordinalUnitWords[ pbwwgu.bsxpkb( 5)] =  pbwwgt.bsxpjy( 650560);
            ordinalUnitWords[ pbwwgu.bsxpkb( 18)] =  pbwwgt.bsxpjy( 650587);
            ordinalUnitWords[ pbwwgu.bsxpkb( 2)] =  pbwwgt.bsxpjy( 650579);
            ordinalUnitWords[ pbwwgu.bsxpkb( 8)] =  pbwwgt.bsxpjy( 650581);
            ordinalUnitWords[ pbwwgu.bsxpkb( 95)] =  pbwwgt.bsxpjy( 650605);
            ordinalUnitWords[ pbwwgu.bsxpkb( 19)] =  pbwwgt.bsxpjy( 650596);
            ordinalUnitWords[ pbwwgu.bsxpkb( 35)] =  pbwwgt.bsxpjy( 650621);
            ordinalUnitWords[ pbwwgu.bsxpkb( 45)] =  pbwwgt.bsxpjy( 650612);
            ordinalUnitWords[ pbwwgu.bsxpkb( 116)] =  pbwwgt.bsxpjy( 650639);
            ordinalUnitWords[ pbwwgu.bsxpkb( 9)] =  pbwwgt.bsxpjy( 650625);
            ordinalUnitWords[ pbwwgu.bsxpkb( 108)] =  pbwwgt.bsxpjy( 650648);
            ordinalUnitWords[ pbwwgu.bsxpkb( 109)] =  pbwwgt.bsxpjy( 650646);
            ordinalUnitWords[ pbwwgu.bsxpkb( 20)] =  pbwwgt.bsxpjy( 650668);
            ordinalUnitWords[ pbwwgu.bsxpkb( 51)] =  pbwwgt.bsxpjy( 650661);
            ordinalUnitWords[ pbwwgu.bsxpkb( 73)] =  pbwwgt.bsxpjy( 650674);
            ordinalUnitWords[ pbwwgu.bsxpkb( 117)] =  pbwwgt.bsxpjy( 650696);
            ordinalUnitWords[ pbwwgu.bsxpkb( 110)] =  pbwwgt.bsxpjy( 650688);
        }
    }
}
