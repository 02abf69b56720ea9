/*
 * Spells an integer amount in words for two language keys and returns null for any other key. A
 * static constructor fills four shared word tables once, and siystk only reads them. Each branch
 * uses division and remainder by lookup constants to peel the amount into a thousands count, a
 * hundreds count and a remainder. It appends a word for each part, returns early once the rest is
 * zero, and upper-cases the result's leading segment. The second key differs in three ways: its
 * suffixes depend on whether anything follows, it has its own unit table, and it takes round tens
 * from a separate table.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal class pbwvxy
    {
        /// <summary>
        /// In both branches this table supplies the thousands and hundreds words; only the first
        /// branch also reads it for the remainder and the ones word.
        /// </summary>
        static string[] unitWordsEs;
        /// <summary>
        /// Indexed by the tens count minus the bsxpkb(0) offset; the second branch reads it only
        /// when the ones count is nonzero.
        /// </summary>
        static string[] tensWordsEs;
        /// <summary>
        /// Takes the place of unitWordsEs for the remainder and the ones word in the second branch.
        /// </summary>
        static string[] unitWordsMx;
        /// <summary>
        /// Used instead of tensWordsEs when the ones count is zero.
        /// </summary>
        static string[] roundTensWordsMx;

        static pbwvxy()
        {
            // Both unit tables have bsxpkb(110) slots, and siystk uses the same value as the limit
            // for writing a remainder as one unit word.
            string[] units = new string[pbwwgu.bsxpkb(110)];
            units[pbwwgu.bsxpkb(1)] = pbwwgt.bsxpjy(649190);
            units[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(648264);
            units[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(648259);
            units[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(648342);
            units[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(648355);
            units[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(648459);
            units[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(648454);
            units[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(648519);
            units[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(648528);
            units[pbwwgu.bsxpkb(35)] = pbwwgt.bsxpjy(648611);
            units[pbwwgu.bsxpkb(45)] = pbwwgt.bsxpjy(648636);
            units[pbwwgu.bsxpkb(116)] = pbwwgt.bsxpjy(647711);
            units[pbwwgu.bsxpkb(9)] = pbwwgt.bsxpjy(647712);
            units[pbwwgu.bsxpkb(108)] = pbwwgt.bsxpjy(647733);
            units[pbwwgu.bsxpkb(109)] = pbwwgt.bsxpjy(647850);
            units[pbwwgu.bsxpkb(20)] = pbwwgt.bsxpjy(647871);
            units[pbwwgu.bsxpkb(51)] = pbwwgt.bsxpjy(647945);
            units[pbwwgu.bsxpkb(73)] = pbwwgt.bsxpjy(647954);
            units[pbwwgu.bsxpkb(117)] = pbwwgt.bsxpjy(647984);
            unitWordsEs = units;

            string[] tens = new string[pbwwgu.bsxpkb(35)];
            // Uses the same string key as units slot bsxpkb(35).
            tens[pbwwgu.bsxpkb(1)] = pbwwgt.bsxpjy(648611);
            tens[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(648025);
            tens[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(648046);
            tens[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(648051);
            tens[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(648064);
            tens[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(648087);
            tens[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(648120);
            tens[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(648143);
            tens[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(648185);
            tensWordsEs = tens;

            string[] unitsMx = new string[pbwwgu.bsxpkb(110)];
            unitsMx[pbwwgu.bsxpkb(1)] = pbwwgt.bsxpjy(647189);
            unitsMx[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(647206);
            unitsMx[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(647217);
            unitsMx[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(647234);
            unitsMx[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(647249);
            unitsMx[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(647276);
            unitsMx[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(647289);
            unitsMx[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(647310);
            unitsMx[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(647325);
            unitsMx[pbwwgu.bsxpkb(35)] = pbwwgt.bsxpjy(647340);
            unitsMx[pbwwgu.bsxpkb(45)] = pbwwgt.bsxpjy(647347);
            unitsMx[pbwwgu.bsxpkb(116)] = pbwwgt.bsxpjy(647384);
            unitsMx[pbwwgu.bsxpkb(9)] = pbwwgt.bsxpjy(647395);
            unitsMx[pbwwgu.bsxpkb(108)] = pbwwgt.bsxpjy(647434);
            unitsMx[pbwwgu.bsxpkb(109)] = pbwwgt.bsxpjy(647441);
            unitsMx[pbwwgu.bsxpkb(20)] = pbwwgt.bsxpjy(647480);
            unitsMx[pbwwgu.bsxpkb(51)] = pbwwgt.bsxpjy(647489);
            unitsMx[pbwwgu.bsxpkb(73)] = pbwwgt.bsxpjy(647522);
            unitsMx[pbwwgu.bsxpkb(117)] = pbwwgt.bsxpjy(647558);
            unitWordsMx = unitsMx;

            string[] roundTensMx = new string[pbwwgu.bsxpkb(35)];
            // Uses the same string key as unitsMx slot bsxpkb(35).
            roundTensMx[pbwwgu.bsxpkb(1)] = pbwwgt.bsxpjy(647340);
            roundTensMx[pbwwgu.bsxpkb(0)] = pbwwgt.bsxpjy(647597);
            roundTensMx[pbwwgu.bsxpkb(4)] = pbwwgt.bsxpjy(647606);
            roundTensMx[pbwwgu.bsxpkb(5)] = pbwwgt.bsxpjy(647621);
            roundTensMx[pbwwgu.bsxpkb(18)] = pbwwgt.bsxpjy(647662);
            roundTensMx[pbwwgu.bsxpkb(2)] = pbwwgt.bsxpjy(650827);
            roundTensMx[pbwwgu.bsxpkb(8)] = pbwwgt.bsxpjy(650832);
            roundTensMx[pbwwgu.bsxpkb(95)] = pbwwgt.bsxpjy(650873);
            roundTensMx[pbwwgu.bsxpkb(19)] = pbwwgt.bsxpjy(650906);
            roundTensWordsMx = roundTensMx;
        }
        
        /// <summary>
        /// Spells out an amount in words for the Spanish currency languages.
        /// </summary>
        /// <param name="amountText"></param>
        /// <param name="amount"></param>
        /// <param name="currencyLang"></param>
        public static string siystk(string amountText, int amount, string currencyLang)
        {
            if (currencyLang == pbwwgt.bsxpjy(648849))
            {
                string money = "";
                // A thousands count whose index falls outside unitWordsEs throws
                // IndexOutOfRangeException at the lookup below.
                int thousands = amount / pbwwgu.bsxpkb(1257);
                int belowThousand = amount % pbwwgu.bsxpkb(1257); ;
                // Tables are read at count minus the bsxpkb(0) offset, so slot i holds the word
                // for count i plus that offset.
                if (thousands >= pbwwgu.bsxpkb(0)) money = money + unitWordsEs[thousands - pbwwgu.bsxpkb(0)] + pbwwgt.bsxpjy(648890);
                // When nothing follows, the text is capitalised and returned; otherwise a
                // separator goes in before the hundreds part.
                if (thousands >= pbwwgu.bsxpkb(0) && belowThousand == 0) return (money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0))).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                if (thousands >= pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(648880);

                // The hundreds count is what is left after the thousands, divided by bsxpkb(16);
                // belowHundred decides whether to stop after the hundreds word.
                int hundreds = amount % pbwwgu.bsxpkb(1257) / pbwwgu.bsxpkb(16);
                int belowHundred = amount % pbwwgu.bsxpkb(16);
                if (hundreds >= pbwwgu.bsxpkb(0)) money = money + unitWordsEs[hundreds - pbwwgu.bsxpkb(0)] + pbwwgt.bsxpjy(648910);
                if (hundreds >= pbwwgu.bsxpkb(0) && belowHundred == 0) return (money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0))).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
                if (hundreds >= pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(648880);

                int rest = amount % pbwwgu.bsxpkb(16);
                // A remainder up to the table size takes one lookup; larger ones are split by
                // bsxpkb(45) into a tens word and, when the ones count reaches the offset, a
                // joiner and a unit word.
                if (rest <= pbwwgu.bsxpkb(110)) money += unitWordsEs[rest - pbwwgu.bsxpkb(0)];
                else
                {
                    int tens = rest / pbwwgu.bsxpkb(45);
                    int ones = rest % pbwwgu.bsxpkb(45);

                    money += tensWordsEs[tens - pbwwgu.bsxpkb(0)];
                    if (ones >= pbwwgu.bsxpkb(0)) money = money + pbwwgt.bsxpjy(648903) + unitWordsEs[ones - pbwwgu.bsxpkb(0)];
                }
                // Substring throws ArgumentOutOfRangeException if money is shorter than the
                // upper-cased leading segment.
                return (money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0))).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
            }
            if (currencyLang == pbwwgt.bsxpjy(648925))
            {
                string money = "";
                int thousands = amount / pbwwgu.bsxpkb(1257);
                int belowThousand = amount % pbwwgu.bsxpkb(1257); ;
                // Unlike the first branch, the thousands suffix depends on whether anything
                // follows, so the closing form is written inside the early return below.
                if (thousands >= pbwwgu.bsxpkb(0) && belowThousand != 0) money = money + unitWordsEs[thousands - pbwwgu.bsxpkb(0)] + pbwwgt.bsxpjy(648890);
                if (thousands >= pbwwgu.bsxpkb(0) && belowThousand == 0) { money = money + unitWordsEs[thousands - pbwwgu.bsxpkb(0)] + pbwwgt.bsxpjy(648937); return (money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0))).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0))); }
                if (thousands >= pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(648880);

                int hundreds = amount % pbwwgu.bsxpkb(1257) / pbwwgu.bsxpkb(16);
                int belowHundred = amount % pbwwgu.bsxpkb(16);
                // The hundreds suffix follows the same rule: a different text when nothing
                // follows.
                if (hundreds >= pbwwgu.bsxpkb(0) && belowHundred != 0) money = money + unitWordsEs[hundreds - pbwwgu.bsxpkb(0)] + pbwwgt.bsxpjy(648910);
                if (hundreds >= pbwwgu.bsxpkb(0) && belowHundred == 0) { money = money + unitWordsEs[hundreds - pbwwgu.bsxpkb(0)] + pbwwgt.bsxpjy(648933); return (money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0))).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0))); }
                if (hundreds >= pbwwgu.bsxpkb(0)) money += pbwwgt.bsxpjy(648880);

                int rest = amount % pbwwgu.bsxpkb(16);
                // The remainder reads unitWordsMx rather than unitWordsEs.
                if (rest <= pbwwgu.bsxpkb(110)) money += unitWordsMx[rest - pbwwgu.bsxpkb(0)];
                else
                {
                    int tens = rest / pbwwgu.bsxpkb(45);
                    int ones = rest % pbwwgu.bsxpkb(45);

                    // Round tens end with a roundTensWordsMx word. Other tens take a tensWordsEs
                    // word, then the section separator text and a unitWordsMx word.
                    if (ones == 0)
                        money += roundTensWordsMx[tens - pbwwgu.bsxpkb(0)];
                    else
                        money += tensWordsEs[tens - pbwwgu.bsxpkb(0)];
                    if (ones >= pbwwgu.bsxpkb(0)) money = money + pbwwgt.bsxpjy(648880) + unitWordsMx[ones - pbwwgu.bsxpkb(0)];
                }

                return (money.Substring(pbwwgu.bsxpkb(1), pbwwgu.bsxpkb(0))).ToUpper() + (money.Substring(pbwwgu.bsxpkb(0)));
            }
            // Returned when the key matches neither branch.
            return null;
        }
    }
}
