/*
 * Turns an integer amount into capitalised words for two of its language keys, and for a third key
 * returns the amount's decimal text plus a suffix. Which of these happens depends on comparing the
 * language argument against fixed keys. A static constructor fills five word tables once, before
 * kalxuc first runs, and kalxuc only reads them, so every call shares the same tables. The two
 * word branches split the amount into positional digit fields, build the text from the highest
 * field down, and return as soon as the remaining fields need no more words. A language key that
 * matches no branch yields null.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal class pbwvxx
    {
        /// <summary>
        /// Indexed by a single field's value, and in the fallback path of kalxuc by the combined
        /// index tens times bsxpkb(45) plus ones, so it must hold a slot for every index that path
        /// can form; the third branch also reads it for its thousands and hundreds words.
        /// </summary>
        static string[] unitWordsEn;
        /// <summary>
        /// Indexed directly by the tens field; only the first branch reads it, both for round tens
        /// and for tens joined to a unit word.
        /// </summary>
        static string[] tensWordsEn;
        static string[] unitWordsFr;
        /// <summary>
        /// Read only when the ones field is zero in the third branch, so its slots are independent
        /// of compoundTensWordsFr.
        /// </summary>
        static string[] tensWordsFr;
        /// <summary>
        /// Supplies the tens word when the third branch joins tens with a unit word; slots
        /// bsxpkb(95) and bsxpkb(35) stay empty because those tens values have their own branches,
        /// which read the fixed slots bsxpkb(8) and bsxpkb(19) instead.
        /// </summary>
        static string[] compoundTensWordsFr;

        /// <summary>
        /// Array lengths and slot positions all come from pbwwgu.bsxpkb and the words from
        /// pbwwgt.bsxpjy, so each table's length bounds the indexes kalxuc may form into it; any
        /// slot not assigned here stays null.
        /// </summary>
        static pbwvxx()
        {
            string[] units = new string[pbwwgu.bsxpkb(13)];
            units[pbwwgu.bsxpkb(1)] = "";
            units[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(637542);
            units[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(637541);
            units[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(637566);
            units[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(637552);
            units[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(637579);
            units[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(637580);
            units[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(637568);
            units[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(637573);
            units[pbwwgu.bsxpkb(35)] = pbwwgt.bsxpjy(637598);
            units[pbwwgu.bsxpkb(45)] = pbwwgt.bsxpjy(637587);
            units[pbwwgu.bsxpkb(116)] = pbwwgt.bsxpjy(637591);
            units[pbwwgu.bsxpkb(9)] = pbwwgt.bsxpjy(637608);
            units[pbwwgu.bsxpkb(108)] = pbwwgt.bsxpjy(637602);
            units[pbwwgu.bsxpkb(109)] = pbwwgt.bsxpjy(637627);
            units[pbwwgu.bsxpkb(20)] = pbwwgt.bsxpjy(637632);
            units[pbwwgu.bsxpkb(51)] = pbwwgt.bsxpjy(637659);
            units[pbwwgu.bsxpkb(73)] = pbwwgt.bsxpjy(637677);
            units[pbwwgu.bsxpkb(117)] = pbwwgt.bsxpjy(637690);
            units[pbwwgu.bsxpkb(110)] = pbwwgt.bsxpjy(637683);
            unitWordsEn = units;

            string[] tens = new string[pbwwgu.bsxpkb(45)];
            tens[pbwwgu.bsxpkb(1)] = "";
            // Uses the same string key as unitWordsEn slot bsxpkb(45), so both tables give the
            // same word there.
            tens[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(637587);
            tens[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(637704);
            tens[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(637696);
            tens[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(637721);
            tens[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(637835);
            tens[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(637848);
            tens[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(637841);
            tens[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(653405);
            tens[pbwwgu.bsxpkb(35)] = pbwwgt.bsxpjy(653422);
            tensWordsEn = tens;

            string[] unitsFr = new string[pbwwgu.bsxpkb(13)];
            unitsFr[pbwwgu.bsxpkb(1)] = "";
            unitsFr[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(653439);
            unitsFr[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(653431);
            unitsFr[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(653453);
            unitsFr[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(653464);
            unitsFr[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(653596);
            unitsFr[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(653611);
            unitsFr[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(653600);
            unitsFr[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(653630);
            unitsFr[pbwwgu.bsxpkb(35)] = pbwwgt.bsxpjy(653620);
            unitsFr[pbwwgu.bsxpkb(45)] = pbwwgt.bsxpjy(653634);
            unitsFr[pbwwgu.bsxpkb(116)] = pbwwgt.bsxpjy(653659);
            unitsFr[pbwwgu.bsxpkb(9)] = pbwwgt.bsxpjy(653648);
            unitsFr[pbwwgu.bsxpkb(108)] = pbwwgt.bsxpjy(653664);
            unitsFr[pbwwgu.bsxpkb(109)] = pbwwgt.bsxpjy(653713);
            unitsFr[pbwwgu.bsxpkb(20)] = pbwwgt.bsxpjy(653730);
            unitsFr[pbwwgu.bsxpkb(51)] = pbwwgt.bsxpjy(653748);
            unitsFr[pbwwgu.bsxpkb(73)] = pbwwgt.bsxpjy(653762);
            unitsFr[pbwwgu.bsxpkb(117)] = pbwwgt.bsxpjy(653788);
            unitsFr[pbwwgu.bsxpkb(110)] = pbwwgt.bsxpjy(653806);
            unitWordsFr = unitsFr;

            string[] tensFr = new string[pbwwgu.bsxpkb(45)];
            tensFr[pbwwgu.bsxpkb(1)] = "";
            // Uses the same string key as unitsFr slot bsxpkb(45).
            tensFr[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(653634);
            tensFr[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(653820);
            tensFr[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(648707);
            tensFr[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(648734);
            tensFr[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(648737);
            tensFr[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(648777);
            tensFr[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(648794);
            tensFr[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(648803);
            tensFr[pbwwgu.bsxpkb(35)] = pbwwgt.bsxpjy(648823);
            tensWordsFr = tensFr;

            string[] compoundTensFr = new string[pbwwgu.bsxpkb(45)];
            compoundTensFr[pbwwgu.bsxpkb(1)] = "";
            compoundTensFr[pbwwgu.bsxpkb(0)] = "";
            // These slots use the same string keys as the matching tensWordsEn slots.
            compoundTensFr[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(637704);
            compoundTensFr[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(637696);
            compoundTensFr[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(637721);
            compoundTensFr[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(637835);
            compoundTensFr[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(637848);
            compoundTensFr[pbwwgu.bsxpkb(95)] = "";
            compoundTensFr[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(653405);
            compoundTensFr[pbwwgu.bsxpkb(35)] = "";
            compoundTensWordsFr = compoundTensFr;
        }
        
        /// <summary>
        /// Spells out an amount in words for the given currency language.
        /// </summary>
        /// <param name="amountText"></param>
        /// <param name="amount"></param>
        /// <param name="currencyLang"></param>
        public static string kalxuc(string amountText, int amount, string currencyLang)
        {
            // String == is an ordinal, case-sensitive comparison, so the key must match exactly.
            if (currencyLang == pbwwgt.bsxpjy(638141))
            {
                string money = "";
                // Fixed Substring start positions pick each field from the text of the offset
                // amount; a text too short for a start throws ArgumentOutOfRangeException, and a
                // picked character that is not a digit makes int.Parse throw FormatException.
                string digits = (amount + pbwwgu.bsxpkb(12)).ToString();
                int thousands = int.Parse(digits.Substring(pbwwgu.bsxpkb(0), pbwwgu.bsxpkb(0)));
                int hundreds = int.Parse(digits.Substring(pbwwgu.bsxpkb(4), pbwwgu.bsxpkb(0)));
                int tens = int.Parse(digits.Substring(pbwwgu.bsxpkb(5), pbwwgu.bsxpkb(0)));
                int ones = int.Parse(digits.Substring(pbwwgu.bsxpkb(18), pbwwgu.bsxpkb(0)));
                // One exact amount returns a fixed text at once; larger amounts whose other three
                // fields are zero return the thousands word plus a suffix without touching the
                // tens tables.
                if (amount == pbwwgu.bsxpkb(1257)) return pbwwgt.bsxpjy(638144);
                else if (amount > pbwwgu.bsxpkb(1257) && hundreds == 0 && tens == 0 && ones == 0) { money = unitWordsEn[thousands] + pbwwgt.bsxpjy(638170); return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0))); }

                // The first range writes a fixed prefix, the second a unitWordsEn thousands word
                // plus a suffix; every later step appends to this text.
                if (amount > pbwwgu.bsxpkb(1257) && amount < pbwwgu.bsxpkb(4677)) money = pbwwgt.bsxpjy(638173);
                else if (amount > pbwwgu.bsxpkb(4677) && amount < pbwwgu.bsxpkb(12)) money = unitWordsEn[thousands] + pbwwgt.bsxpjy(638195);

                // When tens and ones are both zero the text ends after the hundreds word, so this
                // uses a different hundreds suffix from the one below, where more words follow.
                if (hundreds > pbwwgu.bsxpkb(1) && tens == 0 && ones == 0)
                {
                    if (hundreds == pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(638219); else money += unitWordsEn[hundreds] + pbwwgt.bsxpjy(638220);
                    // Every word return upper-cases the leading segment of money and appends the
                    // rest; Substring throws ArgumentOutOfRangeException if money is shorter than
                    // that segment.
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                if (hundreds > pbwwgu.bsxpkb(1))
                    if (hundreds == pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(638231); else money += unitWordsEn[hundreds] + pbwwgt.bsxpjy(638249);

                // Round tens end the text here, and one tens value gets its own fixed word instead
                // of its table slot.
                if (tens > pbwwgu.bsxpkb(1) && ones == 0)
                {
                    if (tens == pbwwgu.bsxpkb(19)) money += pbwwgt.bsxpjy(638244); else money += tensWordsEn[tens];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }

                // This tens value is composed from its own tens word plus a ones word. The ones
                // digit chooses the joining text.
                if (tens == pbwwgu.bsxpkb(95))
                {
                    if (ones == pbwwgu.bsxpkb(0)) money += tensWordsEn[tens] + pbwwgt.bsxpjy(638262) + unitWordsEn[ones];
                    else money += tensWordsEn[tens] + pbwwgt.bsxpjy(638276) + unitWordsEn[ones];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                else if (tens == pbwwgu.bsxpkb(35))
                {
                    money += tensWordsEn[tens] + pbwwgt.bsxpjy(638276) + unitWordsEn[ones];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                else if (tens >= pbwwgu.bsxpkb(4))
                {
                    // The ones field chooses between a closing suffix and a joiner followed by the
                    // unit word.
                    if (ones == pbwwgu.bsxpkb(0) && tens != pbwwgu.bsxpkb(19) && tens != pbwwgu.bsxpkb(35)) money += tensWordsEn[tens] + pbwwgt.bsxpjy(638316);
                    else money += tensWordsEn[tens] + pbwwgt.bsxpjy(638276) + unitWordsEn[ones];

                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                else
                {
                    // Tens values below the generic range fold both fields into one unitWordsEn
                    // index, tens times bsxpkb(45) plus ones; an index past the table's end throws
                    // IndexOutOfRangeException.
                    money += unitWordsEn[tens * pbwwgu.bsxpkb(45) + ones];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
            }
            // No word tables are used here; the suffix depends only on whether the amount equals
            // one value.
            if (currencyLang == pbwwgt.bsxpjy(638328))
            {
                string suffix;
                if (amount == pbwwgu.bsxpkb(0)) suffix = pbwwgt.bsxpjy(638324); else suffix = pbwwgt.bsxpjy(638347);
                return amount + suffix;
            }
            if (currencyLang == pbwwgt.bsxpjy(638349))
            {
                string money = "";
                // This amount returns a fixed text before any digit parsing, so it never reaches
                // the field split.
                if (amount == pbwwgu.bsxpkb(0)) return pbwwgt.bsxpjy(638361);
                string digits = (amount + pbwwgu.bsxpkb(12)).ToString();
                int thousands = int.Parse(digits.Substring(pbwwgu.bsxpkb(0), pbwwgu.bsxpkb(0)));
                int hundreds = int.Parse(digits.Substring(pbwwgu.bsxpkb(4), pbwwgu.bsxpkb(0)));
                int tens = int.Parse(digits.Substring(pbwwgu.bsxpkb(5), pbwwgu.bsxpkb(0)));
                int ones = int.Parse(digits.Substring(pbwwgu.bsxpkb(18), pbwwgu.bsxpkb(0)));
                if (amount == pbwwgu.bsxpkb(1257)) return pbwwgt.bsxpjy(638379);

                else if (amount > pbwwgu.bsxpkb(1257) && hundreds == 0 && tens == 0 && ones == 0)
                { money = unitWordsEn[thousands] + pbwwgt.bsxpjy(638369); return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0))); }

                // Thousands and hundreds words still come from unitWordsEn, with this branch's own
                // suffixes; only the tens and ones steps read the Fr tables.
                if (amount > pbwwgu.bsxpkb(1257) && amount < pbwwgu.bsxpkb(4677)) money = pbwwgt.bsxpjy(638173);
                else if (amount > pbwwgu.bsxpkb(4677) && amount < pbwwgu.bsxpkb(12)) money = unitWordsEn[thousands] + pbwwgt.bsxpjy(638195);

                if (hundreds > pbwwgu.bsxpkb(1) && tens == 0 && ones == 0)
                {
                    if (hundreds == pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(638408); else money += unitWordsEn[hundreds] + pbwwgt.bsxpjy(638439);
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                if (hundreds > pbwwgu.bsxpkb(1))
                    if (hundreds == pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(638231); else money += unitWordsEn[hundreds] + pbwwgt.bsxpjy(638249);
                if (tens > pbwwgu.bsxpkb(1) && ones == 0)
                {
                    // Round tens read tensWordsFr, not compoundTensWordsFr.
                    money += tensWordsFr[tens];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                if (tens == pbwwgu.bsxpkb(95))
                {
                    // The tens word comes from a fixed compoundTensWordsFr slot. The unit word is
                    // read at ones plus bsxpkb(45), the same constant used as the fallback
                    // multiplier, so it comes from the upper part of unitWordsFr.
                    if (ones == pbwwgu.bsxpkb(0)) money += compoundTensWordsFr[pbwwgu.bsxpkb(8)] + pbwwgt.bsxpjy(638262) + unitWordsFr[ones + pbwwgu.bsxpkb(45)];
                    else money += compoundTensWordsFr[pbwwgu.bsxpkb(8)] + pbwwgt.bsxpjy(638276) + unitWordsFr[ones + pbwwgu.bsxpkb(45)];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                else if (tens == pbwwgu.bsxpkb(35))
                {
                    // Same composition as the branch above, but with another fixed compound slot
                    // and always the joiner text.
                    money += compoundTensWordsFr[pbwwgu.bsxpkb(19)] + pbwwgt.bsxpjy(638276) + unitWordsFr[ones + pbwwgu.bsxpkb(45)];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                else if (tens >= pbwwgu.bsxpkb(4))
                {
                    // Generic tens index compoundTensWordsFr by the tens field itself, then add a
                    // closing suffix or a joiner plus unitWordsFr[ones], depending on the ones
                    // field.
                    if (ones == pbwwgu.bsxpkb(0) && tens != pbwwgu.bsxpkb(19) && tens != pbwwgu.bsxpkb(35)) money += compoundTensWordsFr[tens] + pbwwgt.bsxpjy(638450);
                    else money += compoundTensWordsFr[tens] + pbwwgt.bsxpjy(638276) + unitWordsFr[ones];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
                else
                {
                    // Same folded index as the first branch's fallback, read from unitWordsFr
                    // instead.
                    money += unitWordsFr[tens * pbwwgu.bsxpkb(45) + ones];
                    return money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0)).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                }
            }
            // Reached only when currencyLang matches none of the three keys.
            return null;
        }
    }
}
