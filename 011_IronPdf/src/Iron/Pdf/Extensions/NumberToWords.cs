/*
 * Turns an integer into words in one of two forms chosen by the form string, and returns null for
 * any other form. Integer division and remainder split the number into a thousands part, a
 * hundreds part and a remainder. Each part picks a word from the static arrays, and fixed strings
 * are appended between the parts. The first form builds every part from Units and Tens. The second
 * form ends the phrase with OrdinalUnits, OrdinalTens or a distinct closing suffix. Both forms
 * pass the result through the same Substring and ToUpper step before returning.
 */
namespace Iron.Pdf.Extensions
{
	internal
class NumberToWords {
/// <summary>
/// Word table indexed by a part's value minus ffqptf.aciswk(0). It serves the thousands and
/// hundreds words in both forms, and the remainder in the first form.
/// </summary>
static string[] Units;
static string[] Tens;
/// <summary>
/// Filled at the same indices as Units. The second form reads it only for the word that ends the
/// phrase.
/// </summary>
static string[] OrdinalUnits;
/// <summary>
/// Filled at the same indices as Tens. The second form reads it only when the remainder has no
/// units digit.
/// </summary>
static string[] OrdinalTens;
/// <summary>
/// Each branch returns as soon as a zero part below the current one leaves nothing more to add, so
/// no later part is appended after a closing word.
/// </summary>
public static string ToWords(string language, int number, string form) {
// First form: every word comes from Units and Tens.
if (form == ffqpte.aciswh(609095)) {
                    string words = "";
                    int thousands = number / ffqptf.aciswk(1257);
                    int belowThousand = number % ffqptf.aciswk(1257);
                    // The separator is appended at once. If belowThousand is zero, the next line
                    // returns with that separator still at the end.
                    if (thousands >= ffqptf.aciswk(0)) words = words + Units[thousands - ffqptf.aciswk(0)] + ffqpte.aciswh(609191);
                    // Nothing lies below the thousands, so the words are final. The first
                    // Substring call takes a slice to upper-case, and the second appends the rest
                    // from its offset.
                    if (thousands >= ffqptf.aciswk(0) && belowThousand == 0) return words.Substring(ffqptf.aciswk(1), ffqptf.aciswk(0)).ToUpper() + words.Substring(ffqptf.aciswk(0));
                    // A joining string goes between the thousands words and the hundreds words.
                    if (thousands >= ffqptf.aciswk(0)) words += ffqpte.aciswh(609278);
                    // The hundreds digit is taken from the value below the thousands, so the
                    // thousands count never leaks into it.
                    int hundreds = number % ffqptf.aciswk(1257) / ffqptf.aciswk(16);
                    int belowHundred = number % ffqptf.aciswk(16);
                    if (hundreds >= ffqptf.aciswk(0)) words = words + Units[hundreds - ffqptf.aciswk(0)] + ffqpte.aciswh(608290);
                    if (hundreds >= ffqptf.aciswk(0) && belowHundred == 0) return words.Substring(ffqptf.aciswk(1), ffqptf.aciswk(0)).ToUpper() + words.Substring(ffqptf.aciswk(0));
                    if (hundreds >= ffqptf.aciswk(0)) words += ffqpte.aciswh(609278);
                    int rest = number % ffqptf.aciswk(16);
                    // Remainders up to the Units bound are read whole from Units. Larger ones
                    // split into a Tens word and an optional Units word.
                    if (rest <= ffqptf.aciswk(109)) words += Units[rest - ffqptf.aciswk(0)];
                    else {
                        int tensDigit = rest / ffqptf.aciswk(44);
                        int unitsDigit = rest % ffqptf.aciswk(44);
                        words += Tens[tensDigit - ffqptf.aciswk(0)];
                        // Here the tens and units words are joined by aciswh(608395), while the
                        // second form reuses the aciswh(609278) joiner for this step.
                        if (unitsDigit >= ffqptf.aciswk(0)) words = words + ffqpte.aciswh(608395) + Units[unitsDigit - ffqptf.aciswk(0)];
                    }
                    return words.Substring(ffqptf.aciswk(1), ffqptf.aciswk(0)).ToUpper() + words.Substring(ffqptf.aciswk(0));
                }
// Second form: the splitting matches the first form, but the part that ends the number takes a
// different word or suffix.
if (form == ffqpte.aciswh(608454)) {
                    string words = "";
                    int thousands = number / ffqptf.aciswk(1257);
                    int belowThousand = number % ffqptf.aciswk(1257);
                    // The usual separator is used only when more parts follow. Otherwise the next
                    // block closes with the aciswh(608474) suffix and returns.
                    if (thousands >= ffqptf.aciswk(0) && belowThousand != 0) words = words + Units[thousands - ffqptf.aciswk(0)] + ffqpte.aciswh(609191);
                    if (thousands >= ffqptf.aciswk(0) && belowThousand == 0) {
                        words = words + Units[thousands - ffqptf.aciswk(0)] + ffqpte.aciswh(608474);
                        return words.Substring(ffqptf.aciswk(1), ffqptf.aciswk(0)).ToUpper() + words.Substring(ffqptf.aciswk(0));
                    }
                    if (thousands >= ffqptf.aciswk(0)) words += ffqpte.aciswh(609278);
                    int hundreds = number % ffqptf.aciswk(1257) / ffqptf.aciswk(16);
                    int belowHundred = number % ffqptf.aciswk(16);
                    if (hundreds >= ffqptf.aciswk(0) && belowHundred != 0) words = words + Units[hundreds - ffqptf.aciswk(0)] + ffqpte.aciswh(608290);
                    // A hundreds count with nothing below it closes with the aciswh(608491) suffix
                    // instead of the usual separator.
                    if (hundreds >= ffqptf.aciswk(0) && belowHundred == 0) {
                        words = words + Units[hundreds - ffqptf.aciswk(0)] + ffqpte.aciswh(608491);
                        return words.Substring(ffqptf.aciswk(1), ffqptf.aciswk(0)).ToUpper() + words.Substring(ffqptf.aciswk(0));
                    }
                    if (hundreds >= ffqptf.aciswk(0)) words += ffqpte.aciswh(609278);
                    int rest = number % ffqptf.aciswk(16);
                    // The remainder supplies the last word, so it comes from OrdinalUnits rather
                    // than Units.
                    if (rest <= ffqptf.aciswk(109)) words += OrdinalUnits[rest - ffqptf.aciswk(0)];
                    else {
                        int tensDigit = rest / ffqptf.aciswk(44);
                        int unitsDigit = rest % ffqptf.aciswk(44);
                        // A remainder with no units digit ends on the tens word, so OrdinalTens is
                        // used. Otherwise the tens word stays plain and the following units word
                        // ends the phrase.
                        if (unitsDigit == 0) words += OrdinalTens[tensDigit - ffqptf.aciswk(0)];
                        else words += Tens[tensDigit - ffqptf.aciswk(0)];
                        if (unitsDigit >= ffqptf.aciswk(0)) words = words + ffqpte.aciswh(609278) + OrdinalUnits[unitsDigit - ffqptf.aciswk(0)];
                    }
                    return words.Substring(ffqptf.aciswk(1), ffqptf.aciswk(0)).ToUpper() + words.Substring(ffqptf.aciswk(0));
                }
// Any form string other than the two compared above yields null rather than an exception.
return null;
}
/// <summary>
/// As a static constructor, this runs once before ToWords first reads any array. Each table is
/// filled at indices given by ffqptf.aciswk and only then stored in its field.
/// </summary>
static NumberToWords() {
string[] units = new string [ffqptf.aciswk(109)];
units[ffqptf.aciswk(1)] = ffqpte.aciswh(608543);
units[ffqptf.aciswk(0)] = ffqpte.aciswh(608529);
units[ffqptf.aciswk(4)] = ffqpte.aciswh(608552);
units[ffqptf.aciswk(5)] = ffqpte.aciswh(608572);
units[ffqptf.aciswk(18)] = ffqpte.aciswh(608586);
units[ffqptf.aciswk(2)] = ffqpte.aciswh(608600);
units[ffqptf.aciswk(8)] = ffqpte.aciswh(608623);
units[ffqptf.aciswk(94)] = ffqpte.aciswh(608612);
units[ffqptf.aciswk(19)] = ffqpte.aciswh(608633);
units[ffqptf.aciswk(35)] = ffqpte.aciswh(608650);
units[ffqptf.aciswk(44)] = ffqpte.aciswh(608671);
units[ffqptf.aciswk(115)] = ffqpte.aciswh(608678);
units[ffqptf.aciswk(9)] = ffqpte.aciswh(608767);
units[ffqptf.aciswk(107)] = ffqpte.aciswh(609800);
units[ffqptf.aciswk(108)] = ffqpte.aciswh(609830);
units[ffqptf.aciswk(20)] = ffqpte.aciswh(609868);
units[ffqptf.aciswk(50)] = ffqpte.aciswh(609899);
units[ffqptf.aciswk(72)] = ffqpte.aciswh(609932);
units[ffqptf.aciswk(116)] = ffqpte.aciswh(609961);
Units = units;
string[] tens = new string [ffqptf.aciswk(35)];
// At this index Tens holds the same string that Units holds at ffqptf.aciswk(35).
tens[ffqptf.aciswk(1)] = ffqpte.aciswh(608650);
tens[ffqptf.aciswk(0)] = ffqpte.aciswh(609992);
tens[ffqptf.aciswk(4)] = ffqpte.aciswh(610028);
tens[ffqptf.aciswk(5)] = ffqpte.aciswh(610061);
tens[ffqptf.aciswk(18)] = ffqpte.aciswh(610091);
tens[ffqptf.aciswk(2)] = ffqpte.aciswh(610143);
tens[ffqptf.aciswk(8)] = ffqpte.aciswh(610165);
tens[ffqptf.aciswk(94)] = ffqpte.aciswh(610252);
tens[ffqptf.aciswk(19)] = ffqpte.aciswh(610285);
Tens = tens;
// Sized and indexed like Units, so the same index arithmetic in ToWords works for both tables.
string[] ordinalUnits = new string [ffqptf.aciswk(109)];
ordinalUnits[ffqptf.aciswk(1)] = ffqpte.aciswh(610292);
ordinalUnits[ffqptf.aciswk(0)] = ffqpte.aciswh(609281);
ordinalUnits[ffqptf.aciswk(4)] = ffqpte.aciswh(609326);
ordinalUnits[ffqptf.aciswk(5)] = ffqpte.aciswh(609391);
ordinalUnits[ffqptf.aciswk(18)] = ffqpte.aciswh(609420);
ordinalUnits[ffqptf.aciswk(2)] = ffqpte.aciswh(609435);
ordinalUnits[ffqptf.aciswk(8)] = ffqpte.aciswh(609448);
ordinalUnits[ffqptf.aciswk(94)] = ffqpte.aciswh(609511);
ordinalUnits[ffqptf.aciswk(19)] = ffqpte.aciswh(609522);
ordinalUnits[ffqptf.aciswk(35)] = ffqpte.aciswh(609567);
ordinalUnits[ffqptf.aciswk(44)] = ffqpte.aciswh(609578);
ordinalUnits[ffqptf.aciswk(115)] = ffqpte.aciswh(609611);
ordinalUnits[ffqptf.aciswk(9)] = ffqpte.aciswh(609646);
ordinalUnits[ffqptf.aciswk(107)] = ffqpte.aciswh(609701);
ordinalUnits[ffqptf.aciswk(108)] = ffqpte.aciswh(619021);
ordinalUnits[ffqptf.aciswk(20)] = ffqpte.aciswh(619025);
ordinalUnits[ffqptf.aciswk(50)] = ffqpte.aciswh(619062);
ordinalUnits[ffqptf.aciswk(72)] = ffqpte.aciswh(619093);
ordinalUnits[ffqptf.aciswk(116)] = ffqpte.aciswh(619124);
OrdinalUnits = ordinalUnits;
// Indexed like Tens. Its entry at ffqptf.aciswk(1) repeats the string that OrdinalUnits holds at
// ffqptf.aciswk(35).
string[] ordinalTens = new string [ffqptf.aciswk(35)];
ordinalTens[ffqptf.aciswk(1)] = ffqpte.aciswh(609567);
ordinalTens[ffqptf.aciswk(0)] = ffqpte.aciswh(619155);
ordinalTens[ffqptf.aciswk(4)] = ffqpte.aciswh(619189);
ordinalTens[ffqptf.aciswk(5)] = ffqpte.aciswh(619273);
ordinalTens[ffqptf.aciswk(18)] = ffqpte.aciswh(619305);
ordinalTens[ffqptf.aciswk(2)] = ffqpte.aciswh(619333);
ordinalTens[ffqptf.aciswk(8)] = ffqpte.aciswh(619369);
ordinalTens[ffqptf.aciswk(94)] = ffqpte.aciswh(619405);
ordinalTens[ffqptf.aciswk(19)] = ffqpte.aciswh(619435);
OrdinalTens = ordinalTens;
}
}
}
