/*
 * Runs a fixed chain of check stages. Each stage takes a ulong seed, a key string and an esmdon
 * value, reduces and may scramble the seed, then either stops early or passes the updated seed to
 * the next stage. The Evaluate chain runs CheckStage01 through CheckStage18 in order. A stage that
 * stops early returns a bool built from esmecx.sdlaow(0), with a message formatted from the
 * current seed. CheckStage18 ends the chain either through its static latched flag or by handing
 * key and product to esmdxr.sqmulg. A second chain starts in CheckTrigger.Trigger and runs
 * TriggerStage01 through TriggerStage06 the same way without returning anything, ending in
 * esmdvg.hjvjko if no stage stops it. Each stage receives the seed the previous one produced, so
 * the order of stages decides every later remainder and branch.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions;

internal static class CheckStage01
{
    /// <summary>
    /// Reduces the incoming seed, then tests the reduced value and a string hash derived from it.
    /// It either returns at once with message set, or forwards the reduced and possibly XOR-altered
    /// seed to CheckStage02 and returns that result unchanged. Every path assigns message, either
    /// here or in a later stage.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        // The remainder keeps the seed below the divisor for every later test in this stage. If
        // esmecx.sdlaow(1051) yields zero, the ulong % throws DivideByZeroException.
        seed = seed % (ulong)esmecx.sdlaow(1051);
        // Only seeds under this bound reach the scramble and hash test. Larger ones go straight to
        // the next stage with the reduced seed.
        if (seed < (ulong)esmecx.sdlaow(1052))
        {
            // A second remainder picks a subset of in-range seeds to scramble. The XOR changes the
            // seed seen by both the hash below and every later stage.
            if (seed % (ulong)esmecx.sdlaow(1053) < (ulong)esmecx.sdlaow(54))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1054);
            }
            // The remainder is formatted with a format string from esmecw.sdlaot and then hashed.
            // Where string hashing is randomized per process, as on .NET Core, the same text can
            // hash differently between runs, so this branch need not repeat from one process to
            // the next.
            int hash = (seed % (ulong)esmecx.sdlaow(1055)).ToString(esmecw.sdlaot(196086)).GetHashCode();
            // Counts the characters of the hash's decimal text plus a fixed suffix; ToArray
            // followed by Count only measures that length. An int prints as 1 to 11 characters: a
            // hash of -42 gives "-42", three characters before the suffix is added.
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196074))).Count() < esmecx.sdlaow(4))
            {
                // The early-exit message embeds the current seed, after any XOR, through
                // string.Format.
                message = string.Format(esmecw.sdlaot(196048), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                // Returning here skips all later stages, including CheckStage18 and its latched
                // flag.
                return esmecx.sdlaow(0) != 0;
            }
        }
        // CheckStage02 receives the reduced seed, not the caller's original, so each stage works
        // on a smaller or re-scrambled value.
        return CheckStage02.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage02
{
    /// <summary>
    /// Applies the same reduce, scramble, hash and length test as CheckStage01 with its own
    /// divisors, bounds, XOR mask and format strings, then forwards to CheckStage03.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1056);
        if (seed < (ulong)esmecx.sdlaow(1057))
        {
            if (seed % (ulong)esmecx.sdlaow(60) < (ulong)esmecx.sdlaow(9))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1058);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(996)).ToString(esmecw.sdlaot(196038)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(195883))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(195872), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage03.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage03
{
    /// <summary>
    /// Same pattern with its own constants. An early exit here leaves stages four to eighteen
    /// unrun; otherwise it forwards to CheckStage04.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1059);
        if (seed < (ulong)esmecx.sdlaow(1060))
        {
            if (seed % (ulong)esmecx.sdlaow(1061) < (ulong)esmecx.sdlaow(54))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1062);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(355)).ToString(esmecw.sdlaot(195857)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(195962))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(195955), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage04.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage04
{
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1063);
        // This bound uses the same esmecx.sdlaow index as the XOR mask in CheckStage03, so the two
        // share whatever value that index yields.
        if (seed < (ulong)esmecx.sdlaow(1062))
        {
            if (seed % (ulong)esmecx.sdlaow(1064) < (ulong)esmecx.sdlaow(13))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1065);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(509)).ToString(esmecw.sdlaot(195927)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(195915))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196272), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage05.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage05
{
    /// <summary>
    /// Same pattern as the earlier stages, forwarding to CheckStage06 when neither early-exit
    /// condition holds.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1066);
        if (seed < (ulong)esmecx.sdlaow(1067))
        {
            if (seed % (ulong)esmecx.sdlaow(1068) < (ulong)esmecx.sdlaow(32))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1069);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(1070)).ToString(esmecw.sdlaot(196263)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196232))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196225), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage06.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage06
{
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1071);
        if (seed < (ulong)esmecx.sdlaow(1072))
        {
            // The first remainder here uses esmecx.sdlaow(24) against a bound from
            // esmecx.sdlaow(54). If the divisor's value does not exceed the bound, every remainder
            // passes and the XOR runs for every seed in range.
            if (seed % (ulong)esmecx.sdlaow(24) < (ulong)esmecx.sdlaow(54))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1073);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(977)).ToString(esmecw.sdlaot(196324)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196312))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196294), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage07.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage07
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage08. The seed it receives has already passed through
    /// six reductions.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1074);
        if (seed < (ulong)esmecx.sdlaow(1075))
        {
            if (seed % (ulong)esmecx.sdlaow(358) < (ulong)esmecx.sdlaow(67))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1076);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(1077)).ToString(esmecw.sdlaot(196148)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196120))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196113), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage08.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage08
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage09. Its early-exit message again reports the seed
    /// after any XOR.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1078);
        if (seed < (ulong)esmecx.sdlaow(1079))
        {
            if (seed % (ulong)esmecx.sdlaow(437) < (ulong)esmecx.sdlaow(13))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(297);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(485)).ToString(esmecw.sdlaot(196215)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196203))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196176), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage09.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage09
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage10.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1080);
        if (seed < (ulong)esmecx.sdlaow(1081))
        {
            if (seed % (ulong)esmecx.sdlaow(1082) < (ulong)esmecx.sdlaow(88))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1083);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(1084)).ToString(esmecw.sdlaot(196161)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196522))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196499), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage10.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage10
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage11.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1085);
        if (seed < (ulong)esmecx.sdlaow(1086))
        {
            if (seed % (ulong)esmecx.sdlaow(395) < (ulong)esmecx.sdlaow(7))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1087);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(14)).ToString(esmecw.sdlaot(196486)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196601))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196592), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage11.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage11
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage12.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1088);
        if (seed < (ulong)esmecx.sdlaow(1089))
        {
            if (seed % (ulong)esmecx.sdlaow(239) < (ulong)esmecx.sdlaow(13))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1090);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(228)).ToString(esmecw.sdlaot(196385)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(196361))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(196455), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage12.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage12
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage13.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1091);
        if (seed < (ulong)esmecx.sdlaow(1092))
        {
            if (seed % (ulong)esmecx.sdlaow(1093) < (ulong)esmecx.sdlaow(54))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1094);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(1095)).ToString(esmecw.sdlaot(131244)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(131234))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(131237), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage13.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage13
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage14.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1096);
        if (seed < (ulong)esmecx.sdlaow(265))
        {
            if (seed % (ulong)esmecx.sdlaow(313) < (ulong)esmecx.sdlaow(5))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1097);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(1098)).ToString(esmecw.sdlaot(194489)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194495))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(194486), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage14.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage14
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage15.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1099);
        if (seed < (ulong)esmecx.sdlaow(206))
        {
            if (seed % (ulong)esmecx.sdlaow(1100) < (ulong)esmecx.sdlaow(4))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1101);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(109)).ToString(esmecw.sdlaot(194471)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194469))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(194460), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage15.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage15
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage16.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1102);
        if (seed < (ulong)esmecx.sdlaow(1103))
        {
            if (seed % (ulong)esmecx.sdlaow(481) < (ulong)esmecx.sdlaow(22))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1104);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(363)).ToString(esmecw.sdlaot(194447)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194445))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(194437), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage16.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage16
{
    /// <summary>
    /// Same pattern, forwarding to CheckStage17.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1105);
        if (seed < (ulong)esmecx.sdlaow(1106))
        {
            if (seed % (ulong)esmecx.sdlaow(523) < (ulong)esmecx.sdlaow(5))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1107);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(744)).ToString(esmecw.sdlaot(194538)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194536))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(194519), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage17.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage17
{
    /// <summary>
    /// The last stage of the uniform pattern; when it does not exit early it hands its seed to
    /// CheckStage18.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        seed = seed % (ulong)esmecx.sdlaow(1108);
        if (seed < (ulong)esmecx.sdlaow(1109))
        {
            if (seed % (ulong)esmecx.sdlaow(285) < (ulong)esmecx.sdlaow(22))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1110);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(64)).ToString(esmecw.sdlaot(194362)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194351))).Count() < esmecx.sdlaow(4))
            {
                message = string.Format(esmecw.sdlaot(194340), seed);
                message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
                return esmecx.sdlaow(0) != 0;
            }
        }
        return CheckStage18.Evaluate(seed, key, product, out message);
    }
}

internal static class CheckStage18
{
    /// <summary>
    /// Static, so it is shared by every call and thread in the process. Nothing here sets it back
    /// to false, so once true, every later call to CheckStage18.Evaluate takes the latched branch.
    /// </summary>
    internal static bool latched;
    /// <summary>
    /// Ends the Evaluate chain. It adds the current millisecond to the seed, may set latched, and
    /// then returns either the latched result or the result of esmdxr.sqmulg.
    /// </summary>
    internal static bool Evaluate(ulong seed, string key, esmdon product, out string message)
    {
        // Adds the current wall-clock millisecond, 0 to 999, so the seed and every string built
        // from it vary between calls. For example, a seed of 5 read at 310 ms becomes 315.
        seed += (ulong)DateTime.Now.Millisecond;
        // Joins the seed's decimal text with key and product formatted through a format string.
        // The result is used only in the comparison below.
        string path = seed.ToString() + string.Format(esmecw.sdlaot(194424), key, product);
        // The comparison runs only while latched is false, so this method never re-tests a true
        // value.
        if (!latched)
        {
            // latched becomes true only when the concatenated text equals the seed formatted alone
            // with another format string. Key and product appear only on the left side of that
            // comparison.
            latched = (path == seed.ToString(esmecw.sdlaot(194412)));
        }
        if (latched)
        {
            // On the latched path the message is built from product alone, and key is not
            // consulted.
            message = string.Format(esmecw.sdlaot(194385), product);
            message.Substring(esmecx.sdlaow(0), message.Length - esmecx.sdlaow(1));
            // Builds the bool from esmecx.sdlaow(1), whereas the early exits in the earlier stages
            // use esmecx.sdlaow(0).
            return esmecx.sdlaow(1) != 0;
        }
        // Otherwise the outcome and message come entirely from esmdxr.sqmulg. It receives key and
        // product unchanged from the first stage, and the seed is not passed on.
        return esmdxr.sqmulg(key, product, out message);
    }
}

internal static class CheckTrigger
{
    /// <summary>
    /// Starts the trigger chain from a seed taken from esmecx.sdlaow(1111), whatever key and
    /// product are. Key and product are only carried through the stages until esmdvg.hjvjko
    /// receives them.
    /// </summary>
    public static void Trigger(string key, esmdon product)
    {
        ulong seed = (ulong)esmecx.sdlaow(1111);
        TriggerStage01.Advance(seed, key, product);
    }
}

internal static class TriggerStage01
{
    /// <summary>
    /// Mirrors CheckStage01 but returns void. An early exit here silently ends the whole trigger
    /// chain, and CheckTrigger.Trigger gets no result.
    /// </summary>
    internal static void Advance(ulong seed, string key, esmdon product)
    {
        seed = seed % (ulong)esmecx.sdlaow(1112);
        if (seed < (ulong)esmecx.sdlaow(1113))
        {
            if (seed % (ulong)esmecx.sdlaow(718) < (ulong)esmecx.sdlaow(22))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1114);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(193)).ToString(esmecw.sdlaot(194381)).GetHashCode();
            // Applies the same length test on the hash text plus suffix as the check stages, with
            // its own format strings.
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194742))).Count() < esmecx.sdlaow(4))
            {
                // Returning here means esmdvg.hjvjko is not reached for this call.
                return;
            }
        }
        // Passes the reduced, possibly XOR-altered seed on, so TriggerStage02 starts from this
        // stage's remainder.
        TriggerStage02.Advance(seed, key, product);
    }
}

internal static class TriggerStage02
{
    /// <summary>
    /// Same void pattern with its own constants; its XOR mask comes from esmecx.sdlaow(597). It
    /// forwards to TriggerStage03.
    /// </summary>
    internal static void Advance(ulong seed, string key, esmdon product)
    {
        seed = seed % (ulong)esmecx.sdlaow(1115);
        if (seed < (ulong)esmecx.sdlaow(1116))
        {
            if (seed % (ulong)esmecx.sdlaow(1117) < (ulong)esmecx.sdlaow(13))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(597);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(979)).ToString(esmecw.sdlaot(194732)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194705))).Count() < esmecx.sdlaow(4))
            {
                return;
            }
        }
        TriggerStage03.Advance(seed, key, product);
    }
}

internal static class TriggerStage03
{
    /// <summary>
    /// Same void pattern, forwarding to TriggerStage04.
    /// </summary>
    internal static void Advance(ulong seed, string key, esmdon product)
    {
        seed = seed % (ulong)esmecx.sdlaow(1118);
        if (seed < (ulong)esmecx.sdlaow(1119))
        {
            if (seed % (ulong)esmecx.sdlaow(986) < (ulong)esmecx.sdlaow(22))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1120);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(219)).ToString(esmecw.sdlaot(194814)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194802))).Count() < esmecx.sdlaow(4))
            {
                return;
            }
        }
        TriggerStage04.Advance(seed, key, product);
    }
}

internal static class TriggerStage04
{
    /// <summary>
    /// Same void pattern, forwarding to TriggerStage05.
    /// </summary>
    internal static void Advance(ulong seed, string key, esmdon product)
    {
        seed = seed % (ulong)esmecx.sdlaow(1121);
        if (seed < (ulong)esmecx.sdlaow(1122))
        {
            if (seed % (ulong)esmecx.sdlaow(1123) < (ulong)esmecx.sdlaow(4))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1124);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(675)).ToString(esmecw.sdlaot(194798)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194787))).Count() < esmecx.sdlaow(4))
            {
                return;
            }
        }
        TriggerStage05.Advance(seed, key, product);
    }
}

internal static class TriggerStage05
{
    /// <summary>
    /// Same void pattern, forwarding to TriggerStage06.
    /// </summary>
    internal static void Advance(ulong seed, string key, esmdon product)
    {
        seed = seed % (ulong)esmecx.sdlaow(1125);
        if (seed < (ulong)esmecx.sdlaow(1126))
        {
            if (seed % (ulong)esmecx.sdlaow(1127) < (ulong)esmecx.sdlaow(54))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1128);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(1039)).ToString(esmecw.sdlaot(194776)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194769))).Count() < esmecx.sdlaow(4))
            {
                return;
            }
        }
        TriggerStage06.Advance(seed, key, product);
    }
}

internal static class TriggerStage06
{
    /// <summary>
    /// The last trigger stage. Only if it also passes does control leave the chain.
    /// </summary>
    internal static void Advance(ulong seed, string key, esmdon product)
    {
        seed = seed % (ulong)esmecx.sdlaow(1129);
        if (seed < (ulong)esmecx.sdlaow(1130))
        {
            if (seed % (ulong)esmecx.sdlaow(644) < (ulong)esmecx.sdlaow(22))
            {
                seed = seed ^ (ulong)esmecx.sdlaow(1131);
            }
            int hash = (seed % (ulong)esmecx.sdlaow(1132)).ToString(esmecw.sdlaot(194617)).GetHashCode();
            if (System.Linq.Enumerable.ToArray<char>((hash.ToString() + esmecw.sdlaot(194621))).Count() < esmecx.sdlaow(4))
            {
                return;
            }
        }
        // Reached only if none of the six trigger stages returned early. It receives the seed as
        // TriggerStage06 left it, along with key and product unchanged.
        esmdvg.hjvjko(seed, key, product);
    }
}
