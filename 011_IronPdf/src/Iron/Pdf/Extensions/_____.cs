/*
 * Twenty-one chained stage checks each reduce a ulong modulo their own divisor and, when the
 * result falls below a stage threshold, may return true early. Otherwise the possibly altered
 * value goes to the next stage, so Check01 through Check21 run strictly in sequence. Stage22 ends
 * the chain: it adds the current millisecond, consults and may set a static triggered flag, and
 * then either returns false or hands text and context to xyqogf.ulckdc. The text and context
 * arguments pass through every stage untouched and are read only in Stage22. A call therefore
 * returns true from some stage, false once the flag is set, or whatever ulckdc yields.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class Stage01
    {
        /// <summary>
        /// Start of the chain; returns true early only inside the small-value branch, otherwise
        /// delegates to Check02 with the reduced value.
        /// </summary>
        internal static bool Check01(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
// Reduces value to 0..1241, so the comparisons and XOR that follow work on a bounded number; for
// example 200 stays 200 and 1500 becomes 258.
value %= (ulong)             1242;
    // Only values 0..196 enter the early-exit branch; the decimal cast does not change the outcome
    // of the comparison.
    if ((decimal) value < 197)
    {
    // Inside this branch value is at most 196, so value % 241 equals value and is below 226, which
    // means the XOR always applies here; 5 ^ 1243 gives 1246.
    if ((value % (ulong) 241) < 226)               value ^= (ulong) 1243;
    // Formats the remainder in lowercase hex without padding; continuing the example, 1246 % 1244
    // is 2, which gives "2".
    string hex        = (value % (ulong) 1244).ToString("x");
    // The two appended characters add 2 to the count, so the test passes only when the hex string
    // has at most two digits, that is, when the remainder is below 256; "2" counts 3 and the
    // method returns true.
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bg")) < 5) return             1 != 0;
    }

            // Values of 197 or more, and branch values whose remainder needed three hex digits,
            // continue with the value as modified here, including any XOR.
            return Stage02.Check02(value, text, context);
        }
    }

    static class Stage02
    {
        /// <summary>
        /// Follows the same pattern as Check01 with divisor 1245, threshold 14, XOR key 1246 and
        /// hex modulus 1247, so the branch sees only values 0..13.
        /// </summary>
        internal static bool Check02(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1245;
    if ((decimal) value < 14)
    {
    // With value below 14, value % 380 is value itself and under 131, so every value in the branch
    // takes this XOR.
    if ((value % (ulong) 380) < 131)               value ^= (ulong) 1246;
    string hex        = (value % (ulong) 1247).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("sb")) < 5) return             1 != 0;
    }

            return Stage03.Check03(value, text, context);
        }
    }

    static class Stage03
    {
        internal static bool Check03(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1248;
    if ((decimal) value < 112)
    {
    if ((value % (ulong) 45) < 204)               value ^= (ulong) 1249;
    string hex        = (value % (ulong) 1250).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bk")) < 5) return             1 != 0;
    }

            return Stage04.Check04(value, text, context);
        }
    }

    static class Stage04
    {
        /// <summary>
        /// Unlike the earlier stages, the XOR condition here does not hold for the whole branch, so
        /// both outcomes occur.
        /// </summary>
        internal static bool Check04(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1251;
    if ((decimal) value < 75)
    {
    // Values 0..49 are XORed and 50..74 are not; for 60 the XOR is skipped, 60 % 1253 is 60, hex
    // "3c" has two digits and the stage returns true, while for 10 the XOR gives 1262, whose
    // remainder 9 prints as "9" and also returns true.
    if ((value % (ulong) 218) < 50)               value ^= (ulong) 1252;
    string hex        = (value % (ulong) 1253).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("be")) < 5) return             1 != 0;
    }

            // Values of 75 or more arrive here changed only by the modulus; branch values arrive
            // XORed when their remainder printed with three hex digits, for instance 0 becomes
            // 1252, shown as "4e4".
            return Stage05.Check05(value, text, context);
        }
    }

    static class Stage05
    {
        internal static bool Check05(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1254;
    if ((decimal) value < 173)
    {
    if ((value % (ulong) 224) < 200)               value ^= (ulong) 1255;
    string hex        = (value % (ulong) 1256).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bj")) < 5) return             1 != 0;
    }

            return Stage06.Check06(value, text, context);
        }
    }

    static class Stage06
    {
        internal static bool Check06(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1257;
    if ((decimal) value < 11)
    {
    // Value is below 11 here, far under 319, so every branch value is XORed with 1258.
    if ((value % (ulong) 146) < 319)               value ^= (ulong) 1258;
    string hex        = (value % (ulong) 1259).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bl")) < 5) return             1 != 0;
    }

            return Stage07.Check07(value, text, context);
        }
    }

    static class Stage07
    {
        internal static bool Check07(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1260;
    if ((decimal) value < 106)
    {
    // Another partial condition: values 0..46 are XORed with 1261, while 47..105 keep their value,
    // which then prints with at most two hex digits and returns true.
    if ((value % (ulong) 126) < 47)               value ^= (ulong) 1261;
    string hex        = (value % (ulong) 1262).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bf")) < 5) return             1 != 0;
    }

            return Stage08.Check08(value, text, context);
        }
    }

    static class Stage08
    {
        internal static bool Check08(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1263;
    if ((decimal) value < 187)
    {
    if ((value % (ulong) 204) < 189)               value ^= (ulong) 1264;
    string hex        = (value % (ulong) 1265).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bi")) < 5) return             1 != 0;
    }

            return Stage09.Check09(value, text, context);
        }
    }

    static class Stage09
    {
        internal static bool Check09(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1266;
    if ((decimal) value < 24)
    {
    if ((value % (ulong) 167) < 222)               value ^= (ulong) 1267;
    string hex        = (value % (ulong) 1268).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bh")) < 5) return             1 != 0;
    }

            return Stage10.Check10(value, text, context);
        }
    }

    static class Stage10
    {
        internal static bool Check10(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1269;
    if ((decimal) value < 33)
    {
    if ((value % (ulong) 398) < 114)               value ^= (ulong) 1270;
    string hex        = (value % (ulong) 1271).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bg")) < 5) return             1 != 0;
    }

            return Stage11.Check11(value, text, context);
        }
    }

    static class Stage11
    {
        internal static bool Check11(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1272;
    if ((decimal) value < 161)
    {
    if ((value % (ulong) 89) < 206)               value ^= (ulong) 1273;
    string hex        = (value % (ulong) 1274).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("be")) < 5) return             1 != 0;
    }

            return Stage12.Check12(value, text, context);
        }
    }

    static class Stage12
    {
        internal static bool Check12(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1275;
    if ((decimal) value < 165)
    {
    // Any remainder modulo 33 is below 58, so the XOR always applies in this branch.
    if ((value % (ulong) 33) < 58)               value ^= (ulong) 1276;
    string hex        = (value % (ulong) 1277).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bb")) < 5) return             1 != 0;
    }

            return Stage13.Check13(value, text, context);
        }
    }

    static class Stage13
    {
        internal static bool Check13(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1278;
    // The threshold 3 admits only 0, 1 and 2 to the branch.
    if ((decimal) value < 3)
    {
    if ((value % (ulong) 141) < 198)               value ^= (ulong) 1279;
    string hex        = (value % (ulong) 1280).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bf")) < 5) return             1 != 0;
    }

            return Stage14.Check14(value, text, context);
        }
    }

    static class Stage14
    {
        internal static bool Check14(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1281;
    if ((decimal) value < 150)
    {
    if ((value % (ulong) 201) < 137)               value ^= (ulong) 1282;
    string hex        = (value % (ulong) 1283).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("bd")) < 5) return             1 != 0;
    }

            return Stage15.Check15(value, text, context);
        }
    }

    static class Stage15
    {
        internal static bool Check15(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1284;
    if ((decimal) value < 192)
    {
    // Every remainder modulo 283 is below 297, so the XOR is unconditional here as well.
    if ((value % (ulong) 283) < 297)               value ^= (ulong) 1285;
    string hex        = (value % (ulong) 1286).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("al")) < 5) return             1 != 0;
    }

            return Stage16.Check16(value, text, context);
        }
    }

    static class Stage16
    {
        internal static bool Check16(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1287;
    if ((decimal) value < 172)
    {
    if ((value % (ulong) 166) < 282)               value ^= (ulong) 1288;
    string hex        = (value % (ulong) 1289).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("an")) < 5) return             1 != 0;
    }

            return Stage17.Check17(value, text, context);
        }
    }

    static class Stage17
    {
        internal static bool Check17(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1290;
    if ((decimal) value < 184)
    {
    if ((value % (ulong) 173) < 206)               value ^= (ulong) 1291;
    string hex        = (value % (ulong) 1292).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("as")) < 5) return             1 != 0;
    }

            return Stage18.Check18(value, text, context);
        }
    }

    static class Stage18
    {
        internal static bool Check18(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1293;
    if ((decimal) value < 70)
    {
    if ((value % (ulong) 149) < 129)               value ^= (ulong) 1294;
    string hex        = (value % (ulong) 1295).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("ag")) < 5) return             1 != 0;
    }

            return Stage19.Check19(value, text, context);
        }
    }

    static class Stage19
    {
        internal static bool Check19(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1296;
    if ((decimal) value < 155)
    {
    if ((value % (ulong) 402) < 287)               value ^= (ulong) 1297;
    string hex        = (value % (ulong) 1298).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("ao")) < 5) return             1 != 0;
    }

            return Stage20.Check20(value, text, context);
        }
    }

    static class Stage20
    {
        internal static bool Check20(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1299;
    if ((decimal) value < 106)
    {
    if ((value % (ulong) 169) < 283)               value ^= (ulong) 1300;
    string hex        = (value % (ulong) 1301).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("az")) < 5) return             1 != 0;
    }

            return Stage21.Check21(value, text, context);
        }
    }

    static class Stage21
    {
        /// <summary>
        /// Last of the modulus stages; any value not returned early goes to Check22, where the
        /// argument is no longer reduced.
        /// </summary>
        internal static bool Check21(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)   {
value %= (ulong)             1302;
    if ((decimal) value < 158)
    {
    if ((value % (ulong) 261) < 275)               value ^= (ulong) 1303;
    string hex        = (value % (ulong) 1304).ToString("x");
    if (System.Linq.Enumerable.Count(hex.ToArray().Concat("aa")) < 5) return             1 != 0;
    }

            return Stage22.Check22(value, text, context);
        }
    }

    static class Stage22
    {
        /// <summary>
        /// Static flag shared by every call in the process; nothing in Check22 sets it back to
        /// false.
        /// </summary>
        internal static bool triggered;
        /// <summary>
        /// Ends the chain: returns false when triggered is set, otherwise returns the result of
        /// xyqogf.ulckdc for the unchanged text and context, so value only feeds the flag test.
        /// </summary>
        internal static bool Check22(ulong value, string text, Iron.Pdf.Extensions.xyqnxb context)    {
// Adds the millisecond component of the current time (0..999), so the same input can produce
// different strings on different calls.
value += (ulong) System.DateTime.Now.Millisecond;
// Builds the decimal form of value followed by text and the hash code of value as eight uppercase
// hex digits; a null text formats as an empty string.
string combined = value.ToString() + string.Format("{0}{1:X8}", text, value.            GetHashCode());
// The comparison runs only while the flag is still false, so it cannot turn a true flag back to
// false.
if (!triggered)
                triggered = combined == value.ToString("x");
// Rechecks the flag after the possible update, so the call that sets it already takes the false
// path.
if (triggered)
{
string formatted = string.Format("l{0:x}", value            .GetHashCode());
formatted.Substring(1, formatted.Length - 0);
// Returns false whenever the flag is set, whatever text and context hold.
return                 0 != 0;
}
else
                return xyqogf.ulckdc(text, context);
        }
    }
}
