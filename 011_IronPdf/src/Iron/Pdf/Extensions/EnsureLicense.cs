using System;
using IronSoftware.Exceptions;
using Iron.Pdf.Extensions;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
namespace Iron.Pdf.Extensions {
    /// <summary>
    /// First step of the apply chain. There is no catch in this chain, so an exception such as
    /// DivideByZeroException from a zero modulus reaches the caller unchanged.
    /// </summary>
    internal static class LicenseApplyStep1 {
        internal static void Run(ulong seed, string licenseKey, LicensedProduct product) {
            // The table values are cast to ulong. In an unchecked context a negative value wraps
            // to 2^64 plus that value, so -1 becomes 18446744073709551615, and the bound or
            // modulus becomes very large.
            seed %= (ulong)IntTable.Get(1220);
            if (seed < (ulong)IntTable.Get(1221)) {
                if (seed % (ulong)IntTable.Get(94) < (ulong)IntTable.Get(36)) {
                    seed ^= (ulong)IntTable.Get(1222);
                }
                // string.GetHashCode is not guaranteed to give the same value across processes,
                // and on .NET Core it is randomised per process. So the hash, its digit count and
                // whether this step returns early can differ from one run to the next.
                int hash = (seed % (ulong)IntTable.Get(1223)).ToString(StringTable.Get(152474)).GetHashCode();
                // hash.ToString() is 1 to 11 characters before the suffix is counted. For example,
                // -5 gives "-5", which is 2 characters, and int.MinValue gives 11.
                if ((hash.ToString() + StringTable.Get(152468)).ToArray().Count() < IntTable.Get(4)) {
                    // Returning here ends the apply chain without applying the key, and the caller
                    // is not told.
                    return;
                }
            }
            // Only the reduced and possibly XORed seed is passed on, never the original. Steps 2
            // to 6 repeat this shape with other table entries, and step 6 reaches step 7.
            LicenseApplyStep2.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseApplyStep2 {
        internal static void Run(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1224);
            if (seed < (ulong)IntTable.Get(1225)) {
                if (seed % (ulong)IntTable.Get(1226) < (ulong)IntTable.Get(36)) {
                    seed ^= (ulong)IntTable.Get(1227);
                }
                int hash = (seed % (ulong)IntTable.Get(987)).ToString(StringTable.Get(152493)).GetHashCode();
                if ((hash.ToString() + StringTable.Get(152495)).ToArray().Count() < IntTable.Get(4)) {
                    return;
                }
            }
            LicenseApplyStep3.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseApplyStep3 {
        internal static void Run(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1228);
            if (seed < (ulong)IntTable.Get(1229)) {
                if (seed % (ulong)IntTable.Get(1230) < (ulong)IntTable.Get(5)) {
                    seed ^= (ulong)IntTable.Get(1231);
                }
                int hash = (seed % (ulong)IntTable.Get(1232)).ToString(StringTable.Get(152484)).GetHashCode();
                if ((hash.ToString() + StringTable.Get(152486)).ToArray().Count() < IntTable.Get(4)) {
                    return;
                }
            }
            LicenseApplyStep4.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseApplyStep4 {
        internal static void Run(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1233);
            if (seed < (ulong)IntTable.Get(1234)) {
                if (seed % (ulong)IntTable.Get(146) < (ulong)IntTable.Get(2)) {
                    seed ^= (ulong)IntTable.Get(1235);
                }
                int hash = (seed % (ulong)IntTable.Get(699)).ToString(StringTable.Get(152511)).GetHashCode();
                if ((hash.ToString() + StringTable.Get(152505)).ToArray().Count() < IntTable.Get(4)) {
                    return;
                }
            }
            LicenseApplyStep5.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseApplyStep5 {
        internal static void Run(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1236);
            if (seed < (ulong)IntTable.Get(1237)) {
                if (seed % (ulong)IntTable.Get(90) < (ulong)IntTable.Get(22)) {
                    seed ^= (ulong)IntTable.Get(1238);
                }
                int hash = (seed % (ulong)IntTable.Get(1239)).ToString(StringTable.Get(152502)).GetHashCode();
                if ((hash.ToString() + StringTable.Get(152496)).ToArray().Count() < IntTable.Get(4)) {
                    return;
                }
            }
            LicenseApplyStep6.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseApplyStep6 {
        internal static void Run(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1240);
            if (seed < (ulong)IntTable.Get(1241)) {
                if (seed % (ulong)IntTable.Get(951) < (ulong)IntTable.Get(22)) {
                    seed ^= (ulong)IntTable.Get(1242);
                }
                int hash = (seed % (ulong)IntTable.Get(1243)).ToString(StringTable.Get(152521)).GetHashCode();
                if ((hash.ToString() + StringTable.Get(152523)).ToArray().Count() < IntTable.Get(4)) {
                    return;
                }
            }
            LicenseApplyStep7.Run(seed, licenseKey, product);
        }
    }
    internal static class LicenseApplyStep7 {
        /// <summary>
        /// This flag is static and is never cleared in this code. Once it is true, every later call
        /// in the process returns before LicenseApplier.Apply.
        /// </summary>
        internal static bool bypassed;
        internal static void Run(ulong seed, string licenseKey, LicensedProduct product) {
            // Millisecond is 0 to 999, so the text compared below changes from call to call. For
            // example, seed 40 read at 250 ms becomes 290.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string text = seed.ToString() + StringTable.Get(152512) + licenseKey + StringTable.Get(152514);
            if (!bypassed) {
                // The comparison runs only while the flag is false, so a single match latches it
                // for the rest of the process.
                bypassed = text == seed.ToString(StringTable.Get(152533));
            }
            if (bypassed) {
                return;
            }
            // The key is applied only when no earlier step returned and the flag is still false.
            LicenseApplier.Apply(licenseKey, product);
        }
    }
    /// <summary>
    /// Entry point of the check chain. It returns the bool from whichever step stops the chain
    /// first.
    /// </summary>
    internal static class LicenseKeyValidator {
        /// <summary>
        /// checks is the license key provided valid
        /// </summary>
        public static bool IsValid(string licenseKey, LicensedProduct product) {
            try {
                // The starting seed comes from the table, not from the key. Steps 1 to 23 never
                // read licenseKey or product; they only hand them on.
                ulong seed = (ulong)IntTable.Get(1244);
                return LicenseCheckStep1.Check(seed, licenseKey, product);
            } catch (Exception ex) {
                // Any failure in the check chain surfaces as a LicensingException tagged with the
                // product, including the DivideByZeroException a zero modulus throws. Only the
                // trimmed message is carried over, and a null message becomes an empty string.
                throw new LicensingException(product, ex.Message?.Trim() ?? "");
            }
        }
    }
    /// <summary>
    /// One link of the check chain. Steps 2 to 23 repeat this shape with other table entries, and
    /// step 23 hands on to step 24.
    /// </summary>
    internal static class LicenseCheckStep1 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            // Reducing first keeps seed below the modulus; for example, 1000 % 7 leaves 6. A zero
            // modulus throws DivideByZeroException.
            seed %= (ulong)IntTable.Get(1245);
            // Casting to decimal lets the unsigned seed be compared with a signed table value. A
            // negative table value then makes the condition false instead of wrapping to a huge
            // unsigned bound.
            if ((decimal)seed < IntTable.Get(117)) {
                if (seed % (ulong)IntTable.Get(123) < (ulong)IntTable.Get(175)) {
                    // The XOR can lift seed above the modulus again. The next step reduces it
                    // afresh, so each step sees only its own range.
                    seed ^= (ulong)IntTable.Get(1246);
                }
                string str = (seed % (ulong)IntTable.Get(1247)).ToString(StringTable.Get(152535));
                // ToArray().Count() is the character count of the formatted remainder plus the
                // suffix. Falling short of the threshold ends the chain here.
                if ((str + StringTable.Get(152529)).ToArray().Count() < IntTable.Get(4)) {
                    // The result comes from the table, so an early stop can report either valid or
                    // invalid.
                    return IntTable.Get(1) != 0;
                }
            }
            // The modified seed is what the next step reduces, so reordering or removing a step
            // changes the input to every later step.
            return LicenseCheckStep2.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep2 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1248);
            if ((decimal)seed < IntTable.Get(133)) {
                if (seed % (ulong)IntTable.Get(152) < (ulong)IntTable.Get(273)) {
                    seed ^= (ulong)IntTable.Get(1249);
                }
                string str = (seed % (ulong)IntTable.Get(1250)).ToString(StringTable.Get(152546));
                if ((str + StringTable.Get(152572)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep3.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep3 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1251);
            if ((decimal)seed < IntTable.Get(164)) {
                if (seed % (ulong)IntTable.Get(208) < (ulong)IntTable.Get(193)) {
                    seed ^= (ulong)IntTable.Get(1252);
                }
                string str = (seed % (ulong)IntTable.Get(1253)).ToString(StringTable.Get(152073));
                if ((str + StringTable.Get(152075)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep4.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep4 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1254);
            if ((decimal)seed < IntTable.Get(14)) {
                if (seed % (ulong)IntTable.Get(354) < (ulong)IntTable.Get(46)) {
                    seed ^= (ulong)IntTable.Get(1255);
                }
                string str = (seed % (ulong)IntTable.Get(1256)).ToString(StringTable.Get(152084));
                if ((str + StringTable.Get(152086)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep5.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep5 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1257);
            if ((decimal)seed < IntTable.Get(106)) {
                if (seed % (ulong)IntTable.Get(32) < (ulong)IntTable.Get(171)) {
                    seed ^= (ulong)IntTable.Get(1258);
                }
                string str = (seed % (ulong)IntTable.Get(1259)).ToString(StringTable.Get(152099));
                if ((str + StringTable.Get(152125)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep6.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep6 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1260);
            if ((decimal)seed < IntTable.Get(102)) {
                if (seed % (ulong)IntTable.Get(185) < (ulong)IntTable.Get(37)) {
                    seed ^= (ulong)IntTable.Get(1261);
                }
                string str = (seed % (ulong)IntTable.Get(1262)).ToString(StringTable.Get(152143));
                if ((str + StringTable.Get(152137)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep7.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep7 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1263);
            if ((decimal)seed < IntTable.Get(139)) {
                if (seed % (ulong)IntTable.Get(191) < (ulong)IntTable.Get(167)) {
                    seed ^= (ulong)IntTable.Get(1264);
                }
                string str = (seed % (ulong)IntTable.Get(1265)).ToString(StringTable.Get(152154));
                if ((str + StringTable.Get(152148)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep8.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep8 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1266);
            if ((decimal)seed < IntTable.Get(11)) {
                if (seed % (ulong)IntTable.Get(43) < (ulong)IntTable.Get(291)) {
                    seed ^= (ulong)IntTable.Get(1267);
                }
                string str = (seed % (ulong)IntTable.Get(1268)).ToString(StringTable.Get(152161));
                if ((str + StringTable.Get(152163)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep9.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep9 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1269);
            if ((decimal)seed < IntTable.Get(123)) {
                if (seed % (ulong)IntTable.Get(250) < (ulong)IntTable.Get(34)) {
                    seed ^= (ulong)IntTable.Get(1270);
                }
                string str = (seed % (ulong)IntTable.Get(1271)).ToString(StringTable.Get(152204));
                if ((str + StringTable.Get(152206)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep10.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep10 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1272);
            if ((decimal)seed < IntTable.Get(75)) {
                if (seed % (ulong)IntTable.Get(171) < (ulong)IntTable.Get(157)) {
                    seed ^= (ulong)IntTable.Get(1273);
                }
                string str = (seed % (ulong)IntTable.Get(1274)).ToString(StringTable.Get(152219));
                if ((str + StringTable.Get(152213)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep11.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep11 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1275);
            if ((decimal)seed < IntTable.Get(53)) {
                if (seed % (ulong)IntTable.Get(131) < (ulong)IntTable.Get(189)) {
                    seed ^= (ulong)IntTable.Get(1276);
                }
                string str = (seed % (ulong)IntTable.Get(1277)).ToString(StringTable.Get(152231));
                if ((str + StringTable.Get(152225)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep12.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep12 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1278);
            if ((decimal)seed < IntTable.Get(149)) {
                if (seed % (ulong)IntTable.Get(371) < (ulong)IntTable.Get(89)) {
                    seed ^= (ulong)IntTable.Get(1279);
                }
                string str = (seed % (ulong)IntTable.Get(1280)).ToString(StringTable.Get(152243));
                if ((str + StringTable.Get(152269)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep13.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep13 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1281);
            if ((decimal)seed < IntTable.Get(125)) {
                if (seed % (ulong)IntTable.Get(80) < (ulong)IntTable.Get(173)) {
                    seed ^= (ulong)IntTable.Get(1282);
                }
                string str = (seed % (ulong)IntTable.Get(1283)).ToString(StringTable.Get(152286));
                if ((str + StringTable.Get(152280)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep14.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep14 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1284);
            if ((decimal)seed < IntTable.Get(81)) {
                if (seed % (ulong)IntTable.Get(149) < (ulong)IntTable.Get(41)) {
                    seed ^= (ulong)IntTable.Get(1285);
                }
                string str = (seed % (ulong)IntTable.Get(1286)).ToString(StringTable.Get(152293));
                if ((str + StringTable.Get(152310)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep15.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep15 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1287);
            if ((decimal)seed < IntTable.Get(3)) {
                if (seed % (ulong)IntTable.Get(96) < (ulong)IntTable.Get(165)) {
                    seed ^= (ulong)IntTable.Get(1288);
                }
                string str = (seed % (ulong)IntTable.Get(1289)).ToString(StringTable.Get(151811));
                if ((str + StringTable.Get(151837)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep16.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep16 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1290);
            if ((decimal)seed < IntTable.Get(107)) {
                if (seed % (ulong)IntTable.Get(168) < (ulong)IntTable.Get(113)) {
                    seed ^= (ulong)IntTable.Get(1291);
                }
                string str = (seed % (ulong)IntTable.Get(1292)).ToString(StringTable.Get(151854));
                if ((str + StringTable.Get(151848)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep17.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep17 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1293);
            if ((decimal)seed < IntTable.Get(159)) {
                if (seed % (ulong)IntTable.Get(216) < (ulong)IntTable.Get(268)) {
                    seed ^= (ulong)IntTable.Get(1294);
                }
                string str = (seed % (ulong)IntTable.Get(1295)).ToString(StringTable.Get(151861));
                if ((str + StringTable.Get(151863)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep18.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep18 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1296);
            if ((decimal)seed < IntTable.Get(138)) {
                if (seed % (ulong)IntTable.Get(84) < (ulong)IntTable.Get(215)) {
                    seed ^= (ulong)IntTable.Get(1297);
                }
                string str = (seed % (ulong)IntTable.Get(1298)).ToString(StringTable.Get(151872));
                if ((str + StringTable.Get(151874)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep19.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep19 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1299);
            if ((decimal)seed < IntTable.Get(153)) {
                if (seed % (ulong)IntTable.Get(139) < (ulong)IntTable.Get(173)) {
                    seed ^= (ulong)IntTable.Get(1300);
                }
                string str = (seed % (ulong)IntTable.Get(1301)).ToString(StringTable.Get(151916));
                if ((str + StringTable.Get(151918)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep20.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep20 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1302);
            if ((decimal)seed < IntTable.Get(45)) {
                if (seed % (ulong)IntTable.Get(100) < (ulong)IntTable.Get(130)) {
                    seed ^= (ulong)IntTable.Get(1303);
                }
                string str = (seed % (ulong)IntTable.Get(1304)).ToString(StringTable.Get(151931));
                if ((str + StringTable.Get(151925)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep21.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep21 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1305);
            if ((decimal)seed < IntTable.Get(114)) {
                if (seed % (ulong)IntTable.Get(375) < (ulong)IntTable.Get(257)) {
                    seed ^= (ulong)IntTable.Get(1306);
                }
                string str = (seed % (ulong)IntTable.Get(1307)).ToString(StringTable.Get(151943));
                if ((str + StringTable.Get(151937)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep22.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep22 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1308);
            if ((decimal)seed < IntTable.Get(123)) {
                if (seed % (ulong)IntTable.Get(134) < (ulong)IntTable.Get(216)) {
                    seed ^= (ulong)IntTable.Get(1309);
                }
                string str = (seed % (ulong)IntTable.Get(1310)).ToString(StringTable.Get(151955));
                if ((str + StringTable.Get(151981)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep23.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheckStep23 {
        internal static bool Check(ulong seed, string licenseKey, LicensedProduct product) {
            seed %= (ulong)IntTable.Get(1311);
            if ((decimal)seed < IntTable.Get(120)) {
                if (seed % (ulong)IntTable.Get(235) < (ulong)IntTable.Get(252)) {
                    seed ^= (ulong)IntTable.Get(1312);
                }
                string str = (seed % (ulong)IntTable.Get(1313)).ToString(StringTable.Get(151999));
                if ((str + StringTable.Get(151993)).ToArray().Count() < IntTable.Get(4)) {
                    return IntTable.Get(1) != 0;
                }
            }
            return LicenseCheckStep24.Check(seed, licenseKey, product);
        }
    }
}
