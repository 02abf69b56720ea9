/*
 * Runs a seed given by the caller through fifteen chained static steps before a license notice is
 * raised for a key. Each of the first fourteen steps reduces the seed modulo a table value and may
 * XOR it. It then either returns early, which ends the whole chain silently, or passes the changed
 * seed, key and context to the next step. Only the seed changes along the way; the key and context
 * pass through untouched. The last step adds the current millisecond and can set a process-wide
 * suppression flag. If the flag is not set, it hands the key and context to lqazez.uqquhz.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Security;
    using System.Security.Authentication;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;
    using System.Diagnostics.Tracing;

internal static class LicenseNoticeStep1 {
    /// <summary>
    /// First link of the notice chain; nothing else here calls it, so it is the entry point for the
    /// caller's seed.
    /// </summary>
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        // Reducing first keeps the seed under the table modulus, so the threshold test and the
        // remainder below start from a bounded value; the reduced seed, not the original, is what
        // the next step receives.
        seed %= (ulong) lqaziq.tejvyw(1176);
        // A seed at or above this threshold skips the whole inner block and always goes straight
        // on to the next step.
        if (seed < (ulong) lqaziq.tejvyw(1177)) {
            // The XOR changes the value handed onward, so which branch a later step takes depends
            // on this remainder test as well as on the caller's seed.
            if (seed % (ulong) lqaziq.tejvyw(1178) < (ulong) lqaziq.tejvyw(4)) seed ^= (ulong) lqaziq.tejvyw(1179);
            // string.GetHashCode is randomized per process on .NET Core and later, so the text of
            // this hash, and therefore its length, can differ between runs for the same seed.
            int hash = (seed % (ulong) lqaziq.tejvyw(200)).ToString(lqazip.tejvyt(125355)).GetHashCode();
            // The hash text plus a table suffix is counted character by character; below the
            // threshold, Pass returns and neither the later steps nor the final notice call run.
            // hash.ToString() gives 1 to 11 characters (for example -123 gives 4), so the result
            // hinges on the suffix length.
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(125374)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       // Reached when the seed skipped the block or when the counted text was long enough.
       LicenseNoticeStep2.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep2 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        // Same shape as the first step, with its own modulus, threshold, XOR value and strings,
        // applied to the seed the first step left behind.
        seed %= (ulong) lqaziq.tejvyw(1180);
        if (seed < (ulong) lqaziq.tejvyw(1181)) {
            if (seed % (ulong) lqaziq.tejvyw(6) < (ulong) lqaziq.tejvyw(28)) seed ^= (ulong) lqaziq.tejvyw(1182);
            int hash = (seed % (ulong) lqaziq.tejvyw(1183)).ToString(lqazip.tejvyt(125367)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(125387)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep3.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep3 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1184);
        if (seed < (ulong) lqaziq.tejvyw(1185)) {
            if (seed % (ulong) lqaziq.tejvyw(1186) < (ulong) lqaziq.tejvyw(38)) seed ^= (ulong) lqaziq.tejvyw(1187);
            int hash = (seed % (ulong) lqaziq.tejvyw(1188)).ToString(lqazip.tejvyt(125399)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(125435)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       // Changing any table index in these steps changes which seeds get past them, and so whether
       // the notice at the end is reached.
       LicenseNoticeStep4.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep4 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1189);
        if (seed < (ulong) lqaziq.tejvyw(716)) {
            if (seed % (ulong) lqaziq.tejvyw(253) < (ulong) lqaziq.tejvyw(4)) seed ^= (ulong) lqaziq.tejvyw(1190);
            int hash = (seed % (ulong) lqaziq.tejvyw(575)).ToString(lqazip.tejvyt(125426)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(124934)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep5.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep5 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1191);
        if (seed < (ulong) lqaziq.tejvyw(452)) {
            if (seed % (ulong) lqaziq.tejvyw(1192) < (ulong) lqaziq.tejvyw(4)) seed ^= (ulong) lqaziq.tejvyw(1193);
            int hash = (seed % (ulong) lqaziq.tejvyw(225)).ToString(lqazip.tejvyt(124952)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(124956)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       // The seed here has already been reduced by five earlier moduli, so it is no larger than
       // the smallest of them.
       LicenseNoticeStep6.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep6 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1194);
        if (seed < (ulong) lqaziq.tejvyw(1195)) {
            if (seed % (ulong) lqaziq.tejvyw(1196) < (ulong) lqaziq.tejvyw(5)) seed ^= (ulong) lqaziq.tejvyw(1197);
            int hash = (seed % (ulong) lqaziq.tejvyw(1198)).ToString(lqazip.tejvyt(124984)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(124995)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep7.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep7 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1199);
        if (seed < (ulong) lqaziq.tejvyw(1200)) {
            if (seed % (ulong) lqaziq.tejvyw(1201) < (ulong) lqaziq.tejvyw(96)) seed ^= (ulong) lqaziq.tejvyw(1202);
            int hash = (seed % (ulong) lqaziq.tejvyw(268)).ToString(lqazip.tejvyt(124996)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(125016)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep8.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep8 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1203);
        if (seed < (ulong) lqaziq.tejvyw(1204)) {
            if (seed % (ulong) lqaziq.tejvyw(671) < (ulong) lqaziq.tejvyw(104)) seed ^= (ulong) lqaziq.tejvyw(1205);
            int hash = (seed % (ulong) lqaziq.tejvyw(1206)).ToString(lqazip.tejvyt(125030)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(125050)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep9.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep9 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1207);
        if (seed < (ulong) lqaziq.tejvyw(1208)) {
            if (seed % (ulong) lqaziq.tejvyw(26) < (ulong) lqaziq.tejvyw(28)) seed ^= (ulong) lqaziq.tejvyw(1209);
            int hash = (seed % (ulong) lqaziq.tejvyw(1210)).ToString(lqazip.tejvyt(124368)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(124399)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       // An early return in this or any other step is silent: the caller sees no error and no
       // notice.
       LicenseNoticeStep10.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep10 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1211);
        if (seed < (ulong) lqaziq.tejvyw(1212)) {
            if (seed % (ulong) lqaziq.tejvyw(1213) < (ulong) lqaziq.tejvyw(28)) seed ^= (ulong) lqaziq.tejvyw(1214);
            int hash = (seed % (ulong) lqaziq.tejvyw(971)).ToString(lqazip.tejvyt(124407)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(123915)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep11.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep11 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1215);
        if (seed < (ulong) lqaziq.tejvyw(1216)) {
            if (seed % (ulong) lqaziq.tejvyw(1217) < (ulong) lqaziq.tejvyw(4)) seed ^= (ulong) lqaziq.tejvyw(1218);
            int hash = (seed % (ulong) lqaziq.tejvyw(1219)).ToString(lqazip.tejvyt(123947)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(123938)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       // Continues with the seed this step reduced and maybe XORed; the key and context are
       // forwarded untouched.
       LicenseNoticeStep12.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep12 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1220);
        if (seed < (ulong) lqaziq.tejvyw(1221)) {
            if (seed % (ulong) lqaziq.tejvyw(158) < (ulong) lqaziq.tejvyw(2)) seed ^= (ulong) lqaziq.tejvyw(1222);
            int hash = (seed % (ulong) lqaziq.tejvyw(679)).ToString(lqazip.tejvyt(123963)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(123982)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep13.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep13 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1223);
        if (seed < (ulong) lqaziq.tejvyw(1224)) {
            if (seed % (ulong) lqaziq.tejvyw(93) < (ulong) lqaziq.tejvyw(96)) seed ^= (ulong) lqaziq.tejvyw(1225);
            int hash = (seed % (ulong) lqaziq.tejvyw(1226)).ToString(lqazip.tejvyt(123992)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(124003)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       // The last of the modulo steps; the next one works differently.
       LicenseNoticeStep14.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep14 {
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) lqaziq.tejvyw(1227);
        if (seed < (ulong) lqaziq.tejvyw(1228)) {
            if (seed % (ulong) lqaziq.tejvyw(935) < (ulong) lqaziq.tejvyw(96)) seed ^= (ulong) lqaziq.tejvyw(1229);
            int hash = (seed % (ulong) lqaziq.tejvyw(1230)).ToString(lqazip.tejvyt(124030)).GetHashCode();
            if (new string(new string(((hash.ToString() + lqazip.tejvyt(124035)).ToArray()))).Count() < lqaziq.tejvyw(5)) return;
        }
       LicenseNoticeStep15.Pass(seed, licenseKey, context);
    }
}

internal static class LicenseNoticeStep15 {
/// <summary>
/// Static, so once set it stays set for the rest of the process, and every later Pass returns
/// before the notice call; nothing in this class clears it.
/// </summary>
internal static bool suppressed;
    internal static void Pass(ulong seed, string licenseKey, lqayvv context) {
        // Millisecond adds 0 to 999, so the same incoming seed can produce different text on
        // different calls.
        seed+=(ulong)System.DateTime.Now.Millisecond;
        // A null licenseKey concatenates as an empty string, so building this text doesn't throw
        // on null.
        string hash = seed.ToString() + lqazip.tejvyt(124036) + licenseKey + lqazip.tejvyt(124056);
        // The comparison runs only while the flag is false. A match sets the flag for good. A
        // mismatch leaves it false, so the next call tries again with a new millisecond.
        if (!suppressed) suppressed = hash == seed.ToString(lqazip.tejvyt(124072));
        if (suppressed) return;
        // Reached only while suppression is off; the key and context go on to lqazez.uqquhz.
        lqazez.uqquhz(licenseKey, context);
    }
}
}
