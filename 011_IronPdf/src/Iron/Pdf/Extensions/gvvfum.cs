/*
 * Second integer-to-text formatter with the same signature. It handles three format selectors:
 * cardinal words, decimal digits with a suffix, and ordinal words. The two word branches add a
 * constant to the number, turn the sum into a decimal string and parse single characters at fixed
 * positions into th, h, t and o, then build text from the static tables. Unlike the first
 * formatter, a format that matches nothing returns null.
 */
using System;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Stateless holder for fioxom and its read-only word tables.
    /// </summary>
    internal class gvvfum
    {
        /// <summary>
        /// The result is null when no selector matches, so callers must check for it before using
        /// the string.
        /// </summary>
        public static string fioxom(String text, int number, String format)
        {
            if (format == gvvgdi.doudjx(631855))
            {
                string words = "";
                // Adding gvvgdj.doudka(12) before ToString is what lets the fixed Substring
                // positions below pick out th, h, t and o. A sum that is too short makes Substring
                // throw ArgumentOutOfRangeException, and a position holding a non-digit such as a
                // minus sign makes int.Parse throw FormatException.
                string options = (number + gvvgdj.doudka(12)).ToString();
                int th = int.Parse(options.Substring(gvvgdj.doudka(0),gvvgdj.doudka(0)));
                int h = int.Parse(options.Substring(gvvgdj.doudka(4), gvvgdj.doudka(0)));
                int t = int.Parse(options.Substring(gvvgdj.doudka(5), gvvgdj.doudka(0)));
                int o = int.Parse(options.Substring(gvvgdj.doudka(18), gvvgdj.doudka(0)));
                // A number equal to gvvgdj.doudka(1254) returns a fixed string. Larger numbers
                // whose h, t and o digits are all zero return just the th word plus an ending.
                if(number == gvvgdj.doudka(1254))
                    return gvvgdi.doudjx(631836);
                else if (number > gvvgdj.doudka(1254) && h == 0 && t == 0 && o == 0)
                {
                    // Like every exit from the word branches, the return uppercases one slice of
                    // words and appends the remainder.
                    words = unitWords[th] + gvvgdi.doudjx(631810);
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (number > gvvgdj.doudka(1254) && number < gvvgdj.doudka(4670))
                    words = gvvgdi.doudjx(631817);
                else if (number > gvvgdj.doudka(4670) && number < gvvgdj.doudka(12))
                    words = unitWords[th] + gvvgdi.doudjx(631920);

                // The leading part of words is set by the range tests above, and numbers outside
                // both ranges leave it empty. The h stage then either ends the text when t and o
                // are both zero, or appends an h word with a connector and continues.
                if (h > gvvgdj.doudka(1) && t == 0 && o == 0)
                {
                    if (h == gvvgdj.doudka(0))
                        words += gvvgdi.doudjx(631928);
                    else
                        words = words + unitWords[h] + gvvgdi.doudjx(631933);
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (h > gvvgdj.doudka(1))
                {
                    if (h == gvvgdj.doudka(0))
                        words += gvvgdi.doudjx(631908);
                    else
                        words = words + unitWords[h] + gvvgdi.doudjx(631914);
                }

                // Exits for the tens digit: no unit part, two special values of t, the general
                // case for t at or above a threshold, and a fallback. The fallback looks up
                // unitWords at t times gvvgdj.doudka(47) plus o, so the small two-digit values
                // come straight from the twenty-entry unitWords table.
                if (t > gvvgdj.doudka(1) && o == 0)
                {
                    if (t == gvvgdj.doudka(19))
                        words += gvvgdi.doudjx(631889);
                    else
                        words += tensWords[t];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (t == gvvgdj.doudka(96))
                {
                    // For this t value the unit word is looked up at o offset by
                    // gvvgdj.doudka(47). The joiner depends on whether o equals gvvgdj.doudka(0).
                    if (o == gvvgdj.doudka(0))
                        words = words + tensWords[gvvgdj.doudka(8)] + gvvgdi.doudjx(631903) + unitWords[o + gvvgdj.doudka(47)];
                    else
                        words = words + tensWords[gvvgdj.doudka(8)] + gvvgdi.doudjx(631876) + unitWords[o + gvvgdj.doudka(47)];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (t == gvvgdj.doudka(38))
                {
                    // tensWords is read at a fixed index here, and the unit word again comes from
                    // the offset position o plus gvvgdj.doudka(47).
                    words = words + tensWords[gvvgdj.doudka(19)] + gvvgdi.doudjx(631876) +
                           unitWords[o + gvvgdj.doudka(47)];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (t >= gvvgdj.doudka(4))
                {
                    // When o equals gvvgdj.doudka(0) and t is neither special value, the tens word
                    // gets a closing string. Otherwise the tens word, a joiner and unitWords[o]
                    // are appended.
                    if (o == gvvgdj.doudka(0) && t != gvvgdj.doudka(19) && t !=gvvgdj.doudka(38))
                        words = words + tensWords[t] + gvvgdi.doudjx(631878);
                    else
                        words = words + tensWords[t] + gvvgdi.doudjx(631876) + unitWords[o];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else
                {
                    // The index t*gvvgdj.doudka(47)+o must stay below 20, the length of unitWords.
                    words += unitWords[t * gvvgdj.doudka(47) + o];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
            }
            
            else if (format == gvvgdi.doudjx(631985))
            {
                string suffix;
                // The suffix depends only on whether number equals gvvgdj.doudka(0); every other
                // number gets the second suffix.
                if (number == gvvgdj.doudka(0)) suffix = gvvgdi.doudjx(631956);
                else suffix = gvvgdi.doudjx(631966);
    
                return number.ToString() + suffix;
            }
            else if (format == gvvgdi.doudjx(631944))
            {
                string words = "";
                // This selector value gets a fixed string and returns before any parsing. That
                // keeps it away from the digit extraction below.
                if (number == gvvgdj.doudka(0))
                    return gvvgdi.doudjx(632063);
                // Same digit extraction as the cardinal branch, with the same exceptions for short
                // or non-digit strings.
                string options = (number + gvvgdj.doudka(12)).ToString();
                int th = int.Parse(options.Substring(gvvgdj.doudka(0), gvvgdj.doudka(0)));
                int h = int.Parse(options.Substring(gvvgdj.doudka(4), gvvgdj.doudka(0)));
                int t = int.Parse(options.Substring(gvvgdj.doudka(5), gvvgdj.doudka(0)));
                int o = int.Parse(options.Substring(gvvgdj.doudka(18), gvvgdj.doudka(0)));
                // The leading th and h handling matches the cardinal branch, but the fixed results
                // and the endings for an exact h use ordinal strings.
                if (number == gvvgdj.doudka(1254))
                    return gvvgdi.doudjx(632046);
                else if (number > gvvgdj.doudka(1254) && h == 0 && t == 0 && o == 0)
                {
                    words = unitWords[th] + gvvgdi.doudjx(632010);
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (number > gvvgdj.doudka(1254) && number < gvvgdj.doudka(4670))
                    words = gvvgdi.doudjx(631817);
                else if (number > gvvgdj.doudka(4670) && number < gvvgdj.doudka(12))
                    words = unitWords[th] + gvvgdi.doudjx(631920);

                // When t and o are both zero the h stage itself ends the result, so the ordinal
                // ending must go here rather than on a later word.
                if (h > gvvgdj.doudka(1) && t == 0 && o == 0)
                {
                    if (h == gvvgdj.doudka(0))
                        words += gvvgdi.doudjx(632103);
                    else
                        words = words + unitWords[h] + gvvgdi.doudjx(632186);
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (h > gvvgdj.doudka(1))
                {
                    if (h == gvvgdj.doudka(0))
                        words += gvvgdi.doudjx(631908);
                    else
                        words = words + unitWords[h] + gvvgdi.doudjx(631914);
                }
                // With no unit digit, the tens word carries the ordinal form, so it comes from
                // ordinalTensWords.
                if (t > gvvgdj.doudka(1) && o == 0)
                {
                    words += ordinalTensWords[t];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (t == gvvgdj.doudka(96))
                {
                    // The tens part comes from ordinalTensPrefixes, whose non-empty entries use
                    // the same doudjx arguments as tensWords. The ordinal form is carried by the
                    // unit word.
                    if (o == gvvgdj.doudka(0))
                        words = words + ordinalTensPrefixes[gvvgdj.doudka(8)] + gvvgdi.doudjx(631903) + ordinalUnitWords[o + gvvgdj.doudka(47)];
                    else
                        words = words + ordinalTensPrefixes[gvvgdj.doudka(8)] + gvvgdi.doudjx(631876) + ordinalUnitWords[o + gvvgdj.doudka(47)];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (t == gvvgdj.doudka(38))
                {
                    // Same offset lookup into ordinalUnitWords as the cardinal branch uses for
                    // unitWords.
                    words = words + ordinalTensPrefixes[gvvgdj.doudka(19)] + gvvgdi.doudjx(631876) + ordinalUnitWords[o + gvvgdj.doudka(47)];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else if (t >= gvvgdj.doudka(4))
                {
                    // The general tens case reads ordinalTensPrefixes[t]. That table is empty at
                    // 0, 1, 7 and 9, so for those t values only the joiner and the unit word are
                    // appended.
                    if (o == gvvgdj.doudka(0) && t != gvvgdj.doudka(19) && t != gvvgdj.doudka(38))
                        words = words + ordinalTensPrefixes[t] + gvvgdi.doudjx(632143);
                    else
                        words = words + ordinalTensPrefixes[t] + gvvgdi.doudjx(631876) + ordinalUnitWords[o];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
                else
                {
                    // Both ordinalUnitWords and unitWords hold twenty entries, so the combined
                    // index must stay below 20.
                    words += ordinalUnitWords[t * gvvgdj.doudka(47) + o];
                    return words.Substring(gvvgdj.doudka(1), gvvgdj.doudka(0)).ToUpper() + words.Substring(gvvgdj.doudka(0));
                }
            }
            
            // Reached only when format matches none of the three selectors.
            return null;
        }

        /// <summary>
        /// Index 0 is empty so that a zero digit adds no text. unitWords[10] uses the same doudjx
        /// argument as tensWords[1].
        /// </summary>
        static readonly String[] unitWords = {"", gvvgdi.doudjx(632628), gvvgdi.doudjx(632631), gvvgdi.doudjx(632636), gvvgdi.doudjx(632610), gvvgdi.doudjx(632619), gvvgdi.doudjx(632599), gvvgdi.doudjx(632584), gvvgdi.doudjx(632695), gvvgdi.doudjx(632678), gvvgdi.doudjx(632683), gvvgdi.doudjx(632687), gvvgdi.doudjx(632660), gvvgdi.doudjx(632640), gvvgdi.doudjx(632647), gvvgdi.doudjx(632752), gvvgdi.doudjx(632737), gvvgdi.doudjx(632745), gvvgdi.doudjx(632722), gvvgdi.doudjx(632731)};
        static readonly String[] tensWords = {"", gvvgdi.doudjx(632683), gvvgdi.doudjx(632718), gvvgdi.doudjx(632830), gvvgdi.doudjx(632805), gvvgdi.doudjx(632793), gvvgdi.doudjx(632771), gvvgdi.doudjx(630834), gvvgdi.doudjx(630847), gvvgdi.doudjx(630828)};
        /// <summary>
        /// Twenty entries, aligned index for index with unitWords and used wherever the ordinal
        /// branch needs the last word.
        /// </summary>
        static readonly String[] ordinalUnitWords = {"", gvvgdi.doudjx(630813), gvvgdi.doudjx(630905), gvvgdi.doudjx(630869), gvvgdi.doudjx(630848), gvvgdi.doudjx(630966), gvvgdi.doudjx(630930), gvvgdi.doudjx(631009), gvvgdi.doudjx(631019), gvvgdi.doudjx(630981), gvvgdi.doudjx(631075), gvvgdi.doudjx(631069), gvvgdi.doudjx(631046), gvvgdi.doudjx(631152), gvvgdi.doudjx(631163), gvvgdi.doudjx(631144), gvvgdi.doudjx(631123), gvvgdi.doudjx(631207), gvvgdi.doudjx(631189), gvvgdi.doudjx(631281)};
        /// <summary>
        /// Ten entries indexed by t when o is zero. Its entry at index 1 uses the same doudjx
        /// argument as ordinalUnitWords[10].
        /// </summary>
        static readonly String[] ordinalTensWords = {"", gvvgdi.doudjx(631075), gvvgdi.doudjx(631278), gvvgdi.doudjx(631257), gvvgdi.doudjx(631241), gvvgdi.doudjx(631340), gvvgdi.doudjx(631299), gvvgdi.doudjx(631413), gvvgdi.doudjx(631379), gvvgdi.doudjx(631472)};
        /// <summary>
        /// The entries at 2 to 6 and at 8 use the same doudjx arguments as tensWords. Indices 0, 1,
        /// 7 and 9 hold empty strings, so those t values add no tens text in the ordinal branch.
        /// </summary>
        static readonly String[] ordinalTensPrefixes = {"", "", gvvgdi.doudjx(632718), gvvgdi.doudjx(632830), gvvgdi.doudjx(632805), gvvgdi.doudjx(632793), gvvgdi.doudjx(632771), "", gvvgdi.doudjx(630847), ""};
    }
}
