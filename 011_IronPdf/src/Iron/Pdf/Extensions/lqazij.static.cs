/*
 * Decides whether a license key is valid for a context by sending a seed taken from a table down
 * fifteen chained check steps. Each step reduces the seed by a table modulus and may XOR it. A
 * step can end the chain early by returning a boolean taken from the table; otherwise it forwards
 * the changed seed. The last step passes seed, key and context to lqazeq.wgihoq, and that result
 * travels back up through every return. IsLicensed wraps the chain, so an exception from any step
 * or from the final check reaches callers as a LicensingException carrying the context.
 */
namespace Iron.Pdf.Extensions
{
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

internal static class LicenseCheck {
    /// <summary>
    /// Returns whatever answer the chain produces; it adds no check of its own on the key or
    /// context.
    /// </summary>
    public static bool IsLicensed(string licenseKey, lqayvv context) {
        // The catch rethrows every failure as a LicensingException with the same context and the
        // trimmed message; a null message becomes empty. The original exception is not passed
        // along as an inner exception, so its stack trace is lost here.
        try {
        // The starting seed comes from the table, not from the caller. For a given table and
        // current culture, every call therefore takes the same path through the steps.
        ulong seed = (ulong) lqaziq.tejvyw(1231);
        return LicenseCheckStep1.Check(seed, licenseKey, context); }
        catch (Exception ex ) { throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim()); }
    }
}

internal static class LicenseCheckStep1 {
    /// <summary>
    /// Unlike the notice steps, these return a bool, and a step's result is exactly the result of
    /// whichever step or final check ended the chain.
    /// </summary>
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        // The double cast goes through long before ulong, so the divisor is whatever the table
        // value becomes as an unsigned 64-bit number.
        seed %= (ulong) ((long) lqaziq.tejvyw(1232));
        // Comparing as decimal is exact for every ulong, so this behaves as a plain integer
        // comparison.
        if ((decimal) seed < (decimal) lqaziq.tejvyw(133)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(137)) < (ulong) ((long) lqaziq.tejvyw(188))) seed ^= (ulong) lqaziq.tejvyw(1233);
            // ToString with a format string uses the current culture, so the text's length can
            // depend on that culture as well as on the remainder.
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1234))).ToString(lqazip.tejvyt(124093));
            // No hashing happens here; only the formatted remainder plus a suffix is measured.
            // Suppose the format gave 42 and the suffix had three characters: the length would be
            // 5. If the length is below the threshold, the step returns lqaziq.tejvyw(1) != 0 and
            // neither the later steps nor lqazeq.wgihoq run.
            if ((text + lqazip.tejvyt(124081)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       // The returned bool is passed back unchanged, so this step never alters the answer it
       // forwards.
       return LicenseCheckStep2.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep2 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        // Same shape as the first check step, with its own modulus, threshold, XOR value and
        // strings, applied to the seed the previous step produced.
        seed %= (ulong) ((long) lqaziq.tejvyw(1235));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(92)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(163)) < (ulong) ((long) lqaziq.tejvyw(286))) seed ^= (ulong) lqaziq.tejvyw(1236);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1237))).ToString(lqazip.tejvyt(125671));
            if ((text + lqazip.tejvyt(125691)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep3.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep3 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1238));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(177)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(221)) < (ulong) ((long) lqaziq.tejvyw(206))) seed ^= (ulong) lqaziq.tejvyw(1239);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1240))).ToString(lqazip.tejvyt(125192));
            if ((text + lqazip.tejvyt(125191)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep4.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep4 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1241));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(16)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(368)) < (ulong) ((long) lqaziq.tejvyw(115))) seed ^= (ulong) lqaziq.tejvyw(1242);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1243))).ToString(lqazip.tejvyt(125226));
            if ((text + lqazip.tejvyt(125223)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       // A seed that takes the XOR branch here reaches step five with a different value than one
       // that skips it, so earlier branches shape later exits.
       return LicenseCheckStep5.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep5 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1244));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(124)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(35)) < (ulong) ((long) lqaziq.tejvyw(184))) seed ^= (ulong) lqaziq.tejvyw(1245);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1246))).ToString(lqazip.tejvyt(125261));
            if ((text + lqazip.tejvyt(125249)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep6.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep6 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1247));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(122)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(198)) < (ulong) ((long) lqaziq.tejvyw(104))) seed ^= (ulong) lqaziq.tejvyw(1248);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1249))).ToString(lqazip.tejvyt(125295));
            if ((text + lqazip.tejvyt(125286)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep7.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep7 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1250));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(152)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(204)) < (ulong) ((long) lqaziq.tejvyw(180))) seed ^= (ulong) lqaziq.tejvyw(1251);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1252))).ToString(lqazip.tejvyt(125321));
            if ((text + lqazip.tejvyt(125312)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       // By this step the seed has been reduced by seven moduli, so it is bounded by the smallest
       // of them.
       return LicenseCheckStep8.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep8 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1253));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(13)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(114)) < (ulong) ((long) lqaziq.tejvyw(304))) seed ^= (ulong) lqaziq.tejvyw(1254);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1255))).ToString(lqazip.tejvyt(125333));
            if ((text + lqazip.tejvyt(125353)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep9.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep9 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1256));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(137)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(258)) < (ulong) ((long) lqaziq.tejvyw(38))) seed ^= (ulong) lqaziq.tejvyw(1257);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1258))).ToString(lqazip.tejvyt(125365));
            if ((text + lqazip.tejvyt(125388)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep10.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep10 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1259));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(167)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(184)) < (ulong) ((long) lqaziq.tejvyw(169))) seed ^= (ulong) lqaziq.tejvyw(1260);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1261))).ToString(lqazip.tejvyt(125393));
            if ((text + lqazip.tejvyt(125397)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       // An early return anywhere in the chain decides the whole answer without consulting the key
       // at all.
       return LicenseCheckStep11.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep11 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1262));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(10)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(145)) < (ulong) ((long) lqaziq.tejvyw(202))) seed ^= (ulong) lqaziq.tejvyw(1263);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1264))).ToString(lqazip.tejvyt(125436));
            if ((text + lqazip.tejvyt(125424)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep12.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep12 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1265));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(19)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(385)) < (ulong) ((long) lqaziq.tejvyw(128))) seed ^= (ulong) lqaziq.tejvyw(1266);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1267))).ToString(lqazip.tejvyt(124958));
            if ((text + lqazip.tejvyt(124949)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       // Exceptions from any step propagate straight up to the catch in IsLicensed; no step
       // handles errors itself.
       return LicenseCheckStep13.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep13 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1268));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(139)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(76)) < (ulong) ((long) lqaziq.tejvyw(186))) seed ^= (ulong) lqaziq.tejvyw(1269);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1270))).ToString(lqazip.tejvyt(124986));
            if ((text + lqazip.tejvyt(124990)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       return LicenseCheckStep14.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep14 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1271));
        if ((decimal) seed < (decimal) lqaziq.tejvyw(143)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(19)) < (ulong) ((long) lqaziq.tejvyw(47))) seed ^= (ulong) lqaziq.tejvyw(1272);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1273))).ToString(lqazip.tejvyt(125018));
            if ((text + lqazip.tejvyt(125009)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       // Hands off to the last step, which ends in the real key check instead of a further step.
       return LicenseCheckStep15.Check(seed, licenseKey, context);
    }
}

internal static class LicenseCheckStep15 {
    internal static bool Check(ulong seed, string licenseKey, lqayvv context) {
        seed %= (ulong) ((long) lqaziq.tejvyw(1274));
        // A seed at or above this threshold, or one whose text is long enough, goes on to the
        // final check.
        if ((decimal) seed < (decimal) lqaziq.tejvyw(3)) {
            if (seed % (ulong) ((long) lqaziq.tejvyw(107)) < (ulong) ((long) lqaziq.tejvyw(178))) seed ^= (ulong) lqaziq.tejvyw(1275);
            string text = (seed % (ulong) ((long) lqaziq.tejvyw(1276))).ToString(lqazip.tejvyt(125028));
            if ((text + lqazip.tejvyt(125042)).ToArray().Length < lqaziq.tejvyw(5)) return (lqaziq.tejvyw(1) != 0);
        }
       // Only a seed that got through all fifteen steps reaches lqazeq.wgihoq; its bool comes back
       // unchanged through every step to IsLicensed.
       return lqazeq.wgihoq(seed, licenseKey, context);
    }
}
}
