/*
 * Spells an integer as words in two numbering styles. Each style lives in a static class whose
 * static constructor fills string lookup tables once, before Format first runs. Format compares
 * the requested format name against looked-up strings and splits the integer into parts. It then
 * joins table entries with looked-up suffixes and joiners, and every word-building exit
 * upper-cases a leading slice of the result. In the shown code the tables are written only in the
 * static constructors, so all calls share the same data, and a format name that matches no branch
 * yields null.
 */
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Holds five parallel tables: units and tens for the plain style, and financialUnits,
    /// financialTens and financialTenPrefixes for the financial style, which Format only reads.
    /// </summary>
    internal class KanjiCardinals
    {
        /// <summary>
        /// Indexed by a single parsed part, by that part plus a constant, and by a combined index,
        /// so its length has to cover all three ranges. Slots that are never assigned stay null,
        /// and string concatenation treats them as empty.
        /// </summary>
        private static string[] units;

        private static string[] tens;

        private static string[] financialUnits;

        private static string[] financialTens;

        /// <summary>
        /// Used by the financial branch where the plain branch reads tens. Several of its slots
        /// hold the empty string, so for those parts only the suffix, or the joiner and units
        /// entry, is emitted.
        /// </summary>
        private static string[] financialTenPrefixes;

        /// <summary>
        /// The runtime runs this once, before Format is first used, so Format never sees an
        /// unfilled table. Each array is created at the size given, and only the listed slots are
        /// filled.
        /// </summary>
        static KanjiCardinals()
        {
            string[] unitTable = new string[qfmtyq.kpksvl(13)];
            // This slot is set to the empty string rather than left null.
            unitTable[qfmtyq.kpksvl(1)] = "";
            unitTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(647945);
            unitTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(647956);
            unitTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(647961);
            unitTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(647395);
            unitTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(647420);
            unitTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(647370);
            unitTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(647374);
            unitTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(647379);
            unitTable[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(647380);
            // This slot is fetched with the same key as the first non-empty tens slot, so units
            // and tens hold the same entry there.
            unitTable[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(647291);
            unitTable[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(647242);
            unitTable[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(647247);
            unitTable[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(647249);
            unitTable[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(647200);
            unitTable[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(647195);
            unitTable[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(647650);
            unitTable[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(647652);
            unitTable[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(647661);
            unitTable[qfmtyq.kpksvl(94)] = qfmtyp.kpksvi(647674);
            units = unitTable;

            // Only the listed slots are assigned; any other slot of this array stays null.
            string[] tenTable = new string[qfmtyq.kpksvl(31)];
            tenTable[qfmtyq.kpksvl(1)] = "";
            tenTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(647291);
            tenTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(647619);
            tenTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(647621);
            tenTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(647628);
            tenTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(647637);
            tenTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(647587);
            tenTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(647592);
            tenTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(647611);
            tenTable[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(647562);
            tens = tenTable;

            string[] financialUnitTable = new string[qfmtyq.kpksvl(13)];
            financialUnitTable[qfmtyq.kpksvl(1)] = "";
            financialUnitTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(647579);
            financialUnitTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(647523);
            financialUnitTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(647529);
            financialUnitTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(647540);
            financialUnitTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(647491);
            financialUnitTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(647502);
            financialUnitTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(647511);
            financialUnitTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(647517);
            financialUnitTable[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(647467);
            // Shares its key with the first non-empty financialTens slot, mirroring the link
            // between units and tens.
            financialUnitTable[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(647473);
            financialUnitTable[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(647486);
            financialUnitTable[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(647431);
            financialUnitTable[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(647437);
            financialUnitTable[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(647448);
            financialUnitTable[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(655077);
            financialUnitTable[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(655088);
            financialUnitTable[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(655102);
            financialUnitTable[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(655048);
            financialUnitTable[qfmtyq.kpksvl(94)] = qfmtyp.kpksvi(655064);
            financialUnits = financialUnitTable;

            string[] financialTenTable = new string[qfmtyq.kpksvl(31)];
            financialTenTable[qfmtyq.kpksvl(1)] = "";
            financialTenTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(647473);
            financialTenTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(655034);
            financialTenTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(654993);
            financialTenTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(655004);
            financialTenTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(654959);
            financialTenTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(655328);
            financialTenTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(655348);
            financialTenTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(638773);
            financialTenTable[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(638731);
            financialTens = financialTenTable;

            string[] financialTenPrefixTable = new string[qfmtyq.kpksvl(31)];
            financialTenPrefixTable[qfmtyq.kpksvl(1)] = "";
            // Unlike tens, this slot is empty, and so are the slots for the kpksvl(66) and
            // kpksvl(65) indices. The remaining non-empty slots reuse the tens keys at the same
            // positions.
            financialTenPrefixTable[qfmtyq.kpksvl(0)] = "";
            financialTenPrefixTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(647619);
            financialTenPrefixTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(647621);
            financialTenPrefixTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(647628);
            financialTenPrefixTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(647637);
            financialTenPrefixTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(647587);
            financialTenPrefixTable[qfmtyq.kpksvl(66)] = "";
            financialTenPrefixTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(647611);
            financialTenPrefixTable[qfmtyq.kpksvl(65)] = "";
            financialTenPrefixes = financialTenPrefixTable;
        }

        /// <summary>
        /// Returns the spelled text for getArgumentPrimitive in the style named by
        /// getFormatPrimitive. The three branches are tested in order, and the first name that
        /// matches decides the result.
        /// </summary>
        public static string Format(string primitive, int getArgumentPrimitive, string getFormatPrimitive)
        {
            if (getFormatPrimitive == qfmtyp.kpksvi(648978))
            {
                string text2 = "";
                // The four slices below are read at fixed offsets of this decimal string. If the
                // string is shorter than an offset, Substring throws ArgumentOutOfRangeException,
                // and a slice that is not a digit, such as a minus sign, makes int.Parse throw
                // FormatException. Because the addition is unchecked by default, a sum past
                // int.MaxValue wraps negative.
                string text3 = (getArgumentPrimitive + qfmtyq.kpksvl(12)).ToString();
                // num, num2, num3 and num4 are the parsed slices taken left to right. The steps
                // below append num's text first and num4's text last.
                int num = int.Parse(text3.Substring(qfmtyq.kpksvl(0), qfmtyq.kpksvl(0)));
                int num2 = int.Parse(text3.Substring(qfmtyq.kpksvl(5), qfmtyq.kpksvl(0)));
                int num3 = int.Parse(text3.Substring(qfmtyq.kpksvl(4), qfmtyq.kpksvl(0)));
                int num4 = int.Parse(text3.Substring(qfmtyq.kpksvl(8), qfmtyq.kpksvl(0)));
                // An exact match on one value returns a fixed string before any table is read.
                if (getArgumentPrimitive == qfmtyq.kpksvl(1253))
                {
                    return qfmtyp.kpksvi(648420);
                }
                // Above that value, if the three lower slices are all zero, the result is just
                // num's units entry plus a suffix, returned at once.
                if (getArgumentPrimitive > qfmtyq.kpksvl(1253) && num2 == 0 && num3 == 0 && num4 == 0)
                {
                    text2 = units[num] + qfmtyp.kpksvi(648430);
                    return text2.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text2.Substring(qfmtyq.kpksvl(0));
                }
                // Picks the opening text from the value's range: a fixed string for one range, or
                // num's units entry plus a suffix for a higher range. Both tests are strict, so a
                // value equal to the shared bound, or outside both ranges, starts from the empty
                // string.
                if (getArgumentPrimitive > qfmtyq.kpksvl(1253) && getArgumentPrimitive < qfmtyq.kpksvl(4669))
                {
                    text2 = qfmtyp.kpksvi(648442);
                }
                else if (getArgumentPrimitive > qfmtyq.kpksvl(4669) && getArgumentPrimitive < qfmtyq.kpksvl(12))
                {
                    text2 = units[num] + qfmtyp.kpksvi(648396);
                }
                // Handles the case where num2 passes the threshold and both lower slices are zero,
                // ending the text at the second part. This test must come before the general num2
                // step, which appends a different suffix and falls through.
                if (num2 > qfmtyq.kpksvl(1) && num3 == 0 && num4 == 0)
                {
                    // One particular num2 value gets a fixed string instead of a units lookup.
                    if (num2 == qfmtyq.kpksvl(0))
                    {
                        text2 += qfmtyp.kpksvi(648404);
                    }
                    else
                    {
                        text2 = text2 + units[num2] + qfmtyp.kpksvi(648409);
                    }
                    return text2.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text2.Substring(qfmtyq.kpksvl(0));
                }
                // The same threshold without the zero condition: num2 is appended with another
                // suffix, and control continues to num3 and num4.
                if (num2 > qfmtyq.kpksvl(1))
                {
                    if (num2 == qfmtyq.kpksvl(0))
                    {
                        text2 += qfmtyp.kpksvi(648323);
                    }
                    else
                    {
                        text2 = text2 + units[num2] + qfmtyp.kpksvi(648339);
                    }
                }
                // If num3 passes the threshold and num4 is zero, the text ends with tens[num3],
                // except for one num3 value that takes a fixed string instead.
                if (num3 > qfmtyq.kpksvl(1) && num4 == 0)
                {
                    if (num3 == qfmtyq.kpksvl(18))
                    {
                        text2 += qfmtyp.kpksvi(648288);
                    }
                    else
                    {
                        text2 += tens[num3];
                    }
                    return text2.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text2.Substring(qfmtyq.kpksvl(0));
                }
                // For this num3 value and the next, the text uses a fixed tens slot, then a
                // joiner, then a units entry shifted by a constant, so it reads the upper range of
                // units rather than tens[num3].
                if (num3 == qfmtyq.kpksvl(66))
                {
                    if (num4 == qfmtyq.kpksvl(0))
                    {
                        // One num4 value selects a different joiner before the same shifted units
                        // lookup.
                        text2 = text2 + tens[qfmtyq.kpksvl(7)] + qfmtyp.kpksvi(648305) + units[num4 + qfmtyq.kpksvl(31)];
                    }
                    else
                    {
                        text2 = text2 + tens[qfmtyq.kpksvl(7)] + qfmtyp.kpksvi(648258) + units[num4 + qfmtyq.kpksvl(31)];
                    }
                    return text2.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text2.Substring(qfmtyq.kpksvl(0));
                }
                if (num3 == qfmtyq.kpksvl(65))
                {
                    text2 = text2 + tens[qfmtyq.kpksvl(18)] + qfmtyp.kpksvi(648258) + units[num4 + qfmtyq.kpksvl(31)];
                    return text2.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text2.Substring(qfmtyq.kpksvl(0));
                }
                // The remaining num3 values at or above the bound join tens[num3] with either a
                // closing suffix or a joiner plus units[num4]. The closing suffix is used when
                // num4 equals one value and num3 is neither of two excluded values.
                if (num3 >= qfmtyq.kpksvl(5))
                {
                    if (num4 == qfmtyq.kpksvl(0) && num3 != qfmtyq.kpksvl(18) && num3 != qfmtyq.kpksvl(65))
                    {
                        text2 = text2 + tens[num3] + qfmtyp.kpksvi(648273);
                    }
                    else
                    {
                        text2 = text2 + tens[num3] + qfmtyp.kpksvi(648258) + units[num4];
                    }
                    return text2.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text2.Substring(qfmtyq.kpksvl(0));
                }
                // Smaller num3 values land here and use one combined index, num3 times a constant
                // plus num4, into units. An index past the array's length throws
                // IndexOutOfRangeException.
                text2 += units[num3 * qfmtyq.kpksvl(31) + num4];
                // Each exit of this branch upper-cases the slice taken by the first Substring and
                // appends the text from the second offset. Text shorter than those offsets makes
                // Substring throw.
                return text2.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text2.Substring(qfmtyq.kpksvl(0));
            }
            // This branch reads no table: it appends one of two looked-up suffixes to the value's
            // decimal digits, choosing by whether the value equals one constant.
            if (getFormatPrimitive == qfmtyp.kpksvi(648246))
            {
                string text;
                if (getArgumentPrimitive == qfmtyq.kpksvl(0))
                {
                    text = qfmtyp.kpksvi(648209);
                }
                else
                {
                    text = qfmtyp.kpksvi(648672);
                }
                return getArgumentPrimitive.ToString() + text;
            }
            // Financial variant of the first branch, with the same slicing, range tests and order
            // of early returns. num and num2 still read units, while the num3 and num4 parts read
            // financialTens, financialTenPrefixes and financialUnits.
            if (getFormatPrimitive == qfmtyp.kpksvi(648681))
            {
                string text = "";
                if (getArgumentPrimitive == qfmtyq.kpksvl(0))
                {
                    // This return happens before the value is converted and sliced, so this value
                    // never reaches the Substring or Parse calls.
                    return qfmtyp.kpksvi(648701);
                }
                string text3 = (getArgumentPrimitive + qfmtyq.kpksvl(12)).ToString();
                int num = int.Parse(text3.Substring(qfmtyq.kpksvl(0), qfmtyq.kpksvl(0)));
                int num2 = int.Parse(text3.Substring(qfmtyq.kpksvl(5), qfmtyq.kpksvl(0)));
                int num3 = int.Parse(text3.Substring(qfmtyq.kpksvl(4), qfmtyq.kpksvl(0)));
                int num4 = int.Parse(text3.Substring(qfmtyq.kpksvl(8), qfmtyq.kpksvl(0)));
                if (getArgumentPrimitive == qfmtyq.kpksvl(1253))
                {
                    return qfmtyp.kpksvi(648653);
                }
                if (getArgumentPrimitive > qfmtyq.kpksvl(1253) && num2 == 0 && num3 == 0 && num4 == 0)
                {
                    // Uses a different suffix from the plain branch for the case where all lower
                    // slices are zero.
                    text = units[num] + qfmtyp.kpksvi(648609);
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (getArgumentPrimitive > qfmtyq.kpksvl(1253) && getArgumentPrimitive < qfmtyq.kpksvl(4669))
                {
                    text = qfmtyp.kpksvi(648442);
                }
                else if (getArgumentPrimitive > qfmtyq.kpksvl(4669) && getArgumentPrimitive < qfmtyq.kpksvl(12))
                {
                    text = units[num] + qfmtyp.kpksvi(648396);
                }
                // Same shape as the plain branch but with financial suffixes. The general num2
                // step below reuses the plain branch's suffix strings unchanged.
                if (num2 > qfmtyq.kpksvl(1) && num3 == 0 && num4 == 0)
                {
                    if (num2 == qfmtyq.kpksvl(0))
                    {
                        text += qfmtyp.kpksvi(648632);
                    }
                    else
                    {
                        text = text + units[num2] + qfmtyp.kpksvi(648598);
                    }
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num2 > qfmtyq.kpksvl(1))
                {
                    if (num2 == qfmtyq.kpksvl(0))
                    {
                        text += qfmtyp.kpksvi(648323);
                    }
                    else
                    {
                        text = text + units[num2] + qfmtyp.kpksvi(648339);
                    }
                }
                // Unlike the plain branch, no num3 value is special-cased here;
                // financialTens[num3] is appended directly.
                if (num3 > qfmtyq.kpksvl(1) && num4 == 0)
                {
                    text += financialTens[num3];
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num3 == qfmtyq.kpksvl(66))
                {
                    if (num4 == qfmtyq.kpksvl(0))
                    {
                        // financialTenPrefixes is read at the same fixed slot that tens uses in
                        // the plain branch, and the joiners are the same looked-up strings.
                        text = text + financialTenPrefixes[qfmtyq.kpksvl(7)] + qfmtyp.kpksvi(648305) + financialUnits[num4 + qfmtyq.kpksvl(31)];
                    }
                    else
                    {
                        text = text + financialTenPrefixes[qfmtyq.kpksvl(7)] + qfmtyp.kpksvi(648258) + financialUnits[num4 + qfmtyq.kpksvl(31)];
                    }
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num3 == qfmtyq.kpksvl(65))
                {
                    text = text + financialTenPrefixes[qfmtyq.kpksvl(18)] + qfmtyp.kpksvi(648258) + financialUnits[num4 + qfmtyq.kpksvl(31)];
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num3 >= qfmtyq.kpksvl(5))
                {
                    if (num4 == qfmtyq.kpksvl(0) && num3 != qfmtyq.kpksvl(18) && num3 != qfmtyq.kpksvl(65))
                    {
                        // Where the prefix slot is the empty string, only the suffix, or the
                        // joiner and financialUnits entry, appears.
                        text = text + financialTenPrefixes[num3] + qfmtyp.kpksvi(648605);
                    }
                    else
                    {
                        text = text + financialTenPrefixes[num3] + qfmtyp.kpksvi(648258) + financialUnits[num4];
                    }
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                // The same combined index as the plain branch, here into financialUnits, so it has
                // to stay within that table's length.
                text += financialUnits[num3 * qfmtyq.kpksvl(31) + num4];
                return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
            }
            // Reached when the format name matches none of the three strings, and callers receive
            // null rather than an empty string.
            return null;
        }
    }

    /// <summary>
    /// Uses the same two-style layout as KanjiCardinals, but splits the value by division and
    /// remainder instead of by parsing decimal slices. It keeps four tables and has no prefix
    /// table.
    /// </summary>
    internal class TaiwanKanji
    {
        private static string[] units;

        private static string[] tens;

        private static string[] financialUnits;

        private static string[] financialTens;

        static TaiwanKanji()
        {
            // Unlike KanjiCardinals, the kpksvl(1) slot here gets a looked-up string rather than
            // the empty string.
            string[] unitTable = new string[qfmtyq.kpksvl(94)];
            unitTable[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(637980);
            unitTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(638441);
            unitTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(638448);
            unitTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(638460);
            unitTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(638424);
            unitTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(638376);
            unitTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(638391);
            unitTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(638396);
            unitTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(638345);
            unitTable[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(638360);
            unitTable[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(638309);
            unitTable[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(638332);
            unitTable[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(638289);
            unitTable[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(638250);
            unitTable[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(638211);
            unitTable[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(638236);
            unitTable[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(637687);
            unitTable[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(637648);
            unitTable[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(637609);
            units = unitTable;

            string[] tenTable = new string[qfmtyq.kpksvl(65)];
            // This slot shares its key with a units slot, so both tables hold the same entry
            // there.
            tenTable[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(638360);
            tenTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(637574);
            tenTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(637599);
            tenTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(637548);
            tenTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(637563);
            tenTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(637526);
            tenTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(637483);
            tenTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(637502);
            tenTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(637457);
            tens = tenTable;

            string[] financialUnitTable = new string[qfmtyq.kpksvl(94)];
            financialUnitTable[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(637931);
            financialUnitTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(637833);
            financialUnitTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(637850);
            financialUnitTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(637799);
            financialUnitTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(637703);
            financialUnitTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(637151);
            financialUnitTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(637045);
            financialUnitTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(636996);
            financialUnitTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(637015);
            financialUnitTable[qfmtyq.kpksvl(65)] = qfmtyp.kpksvi(637426);
            financialUnitTable[qfmtyq.kpksvl(31)] = qfmtyp.kpksvi(637324);
            financialUnitTable[qfmtyq.kpksvl(90)] = qfmtyp.kpksvi(637277);
            financialUnitTable[qfmtyq.kpksvl(9)] = qfmtyp.kpksvi(636666);
            financialUnitTable[qfmtyq.kpksvl(91)] = qfmtyp.kpksvi(636565);
            financialUnitTable[qfmtyq.kpksvl(92)] = qfmtyp.kpksvi(636472);
            financialUnitTable[qfmtyq.kpksvl(19)] = qfmtyp.kpksvi(636874);
            financialUnitTable[qfmtyq.kpksvl(36)] = qfmtyp.kpksvi(636840);
            financialUnitTable[qfmtyq.kpksvl(58)] = qfmtyp.kpksvi(636803);
            financialUnitTable[qfmtyq.kpksvl(93)] = qfmtyp.kpksvi(636770);
            financialUnits = financialUnitTable;

            string[] financialTenTable = new string[qfmtyq.kpksvl(65)];
            // This slot shares its key with a financialUnits slot, like the link between tens and
            // units.
            financialTenTable[qfmtyq.kpksvl(1)] = qfmtyp.kpksvi(637426);
            financialTenTable[qfmtyq.kpksvl(0)] = qfmtyp.kpksvi(636762);
            financialTenTable[qfmtyq.kpksvl(5)] = qfmtyp.kpksvi(636678);
            financialTenTable[qfmtyq.kpksvl(4)] = qfmtyp.kpksvi(636699);
            financialTenTable[qfmtyq.kpksvl(8)] = qfmtyp.kpksvi(636142);
            financialTenTable[qfmtyq.kpksvl(2)] = qfmtyp.kpksvi(636097);
            financialTenTable[qfmtyq.kpksvl(7)] = qfmtyp.kpksvi(636124);
            financialTenTable[qfmtyq.kpksvl(66)] = qfmtyp.kpksvi(636089);
            financialTenTable[qfmtyq.kpksvl(18)] = qfmtyp.kpksvi(636058);
            financialTens = financialTenTable;
        }

        /// <summary>
        /// Selects a plain or a financial branch by getFormatPrimitive; any other name returns
        /// null.
        /// </summary>
        public static string Format(string primitive, int getArgumentPrimitive, string getFormatPrimitive)
        {
            if (getFormatPrimitive == qfmtyp.kpksvi(638749))
            {
                string text = "";
                // num is the quotient and num2 the remainder for the first divisor. num supplies
                // the leading text, and num2 decides whether anything follows it.
                int num = getArgumentPrimitive / qfmtyq.kpksvl(1253);
                int num2 = getArgumentPrimitive % qfmtyq.kpksvl(1253);
                // Every lookup subtracts a constant from its part, and this guard keeps num at or
                // above that constant, so the index is never negative. A num too large for units
                // still throws IndexOutOfRangeException.
                if (num >= qfmtyq.kpksvl(0))
                {
                    text = text + units[num - qfmtyq.kpksvl(0)] + qfmtyp.kpksvi(638055);
                }
                // With a leading part and nothing remaining, the text ends after that part and its
                // suffix.
                if (num >= qfmtyq.kpksvl(0) && num2 == 0)
                {
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num >= qfmtyq.kpksvl(0))
                {
                    // The joiner is appended here only because num2 is non-zero, so more text
                    // follows.
                    text += qfmtyp.kpksvi(638061);
                }
                // num3 is the remainder from the first divisor divided by a second divisor. num4
                // is the value's remainder by that second divisor alone and decides whether a
                // joiner follows num3.
                int num3 = getArgumentPrimitive % qfmtyq.kpksvl(1253) / qfmtyq.kpksvl(16);
                int num4 = getArgumentPrimitive % qfmtyq.kpksvl(16);
                if (num3 >= qfmtyq.kpksvl(0))
                {
                    text = text + units[num3 - qfmtyq.kpksvl(0)] + qfmtyp.kpksvi(638067);
                }
                if (num3 >= qfmtyq.kpksvl(0) && num4 == 0)
                {
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num3 >= qfmtyq.kpksvl(0))
                {
                    text += qfmtyp.kpksvi(638061);
                }
                // num5 uses the same expression as num4. Values up to one bound index units
                // directly; larger values are split by a third divisor into a tens index and a
                // units index.
                int num5 = getArgumentPrimitive % qfmtyq.kpksvl(16);
                if (num5 <= qfmtyq.kpksvl(94))
                {
                    text += units[num5 - qfmtyq.kpksvl(0)];
                }
                else
                {
                    int num6 = num5 / qfmtyq.kpksvl(31);
                    int num7 = num5 % qfmtyq.kpksvl(31);
                    text += tens[num6 - qfmtyq.kpksvl(0)];
                    // The joiner and units entry are added only when the units part passes the
                    // guard; otherwise the tens entry stands alone.
                    if (num7 >= qfmtyq.kpksvl(0))
                    {
                        text = text + qfmtyp.kpksvi(638072) + units[num7 - qfmtyq.kpksvl(0)];
                    }
                }
                return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
            }
            // Financial branch with the same splits. When the remainder after a part is zero, that
            // part takes a different closing suffix and the method returns, and the last part
            // reads financialUnits.
            if (getFormatPrimitive == qfmtyp.kpksvi(638078))
            {
                string text = "";
                int num = getArgumentPrimitive / qfmtyq.kpksvl(1253);
                int num2 = getArgumentPrimitive % qfmtyq.kpksvl(1253);
                // The num2 != 0 test keeps the ordinary suffix off when the closing suffix below
                // will be used instead.
                if (num >= qfmtyq.kpksvl(0) && num2 != 0)
                {
                    text = text + units[num - qfmtyq.kpksvl(0)] + qfmtyp.kpksvi(638055);
                }
                if (num >= qfmtyq.kpksvl(0) && num2 == 0)
                {
                    text = text + units[num - qfmtyq.kpksvl(0)] + qfmtyp.kpksvi(638026);
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num >= qfmtyq.kpksvl(0))
                {
                    text += qfmtyp.kpksvi(638061);
                }
                int num3 = getArgumentPrimitive % qfmtyq.kpksvl(1253) / qfmtyq.kpksvl(16);
                int num4 = getArgumentPrimitive % qfmtyq.kpksvl(16);
                // Same rule for the middle part: the ordinary suffix is used only when num4 is
                // non-zero, and otherwise the closing suffix below ends the text.
                if (num3 >= qfmtyq.kpksvl(0) && num4 != 0)
                {
                    text = text + units[num3 - qfmtyq.kpksvl(0)] + qfmtyp.kpksvi(638067);
                }
                if (num3 >= qfmtyq.kpksvl(0) && num4 == 0)
                {
                    text = text + units[num3 - qfmtyq.kpksvl(0)] + qfmtyp.kpksvi(638040);
                    return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
                }
                if (num3 >= qfmtyq.kpksvl(0))
                {
                    text += qfmtyp.kpksvi(638061);
                }
                int num5 = getArgumentPrimitive % qfmtyq.kpksvl(16);
                if (num5 <= qfmtyq.kpksvl(94))
                {
                    text += financialUnits[num5 - qfmtyq.kpksvl(0)];
                }
                else
                {
                    int num6 = num5 / qfmtyq.kpksvl(31);
                    int num7 = num5 % qfmtyq.kpksvl(31);
                    // When the units part is zero, the tens entry comes from financialTens;
                    // otherwise it comes from plain tens.
                    if (num7 == 0)
                    {
                        text += financialTens[num6 - qfmtyq.kpksvl(0)];
                    }
                    else
                    {
                        text += tens[num6 - qfmtyq.kpksvl(0)];
                    }
                    if (num7 >= qfmtyq.kpksvl(0))
                    {
                        // Uses the same joiner as between the larger parts, not the one the plain
                        // branch puts before its units entry.
                        text = text + qfmtyp.kpksvi(638061) + financialUnits[num7 - qfmtyq.kpksvl(0)];
                    }
                }
                return text.Substring(qfmtyq.kpksvl(1), qfmtyq.kpksvl(0)).ToUpper() + text.Substring(qfmtyq.kpksvl(0));
            }
            // No branch matched the format name, so the result is null.
            return null;
        }
    }
}
