/*
 * Two chains of static stages pass a 64-bit seed, a key string and an ngtqie context from one
 * stage to the next. The key-check chain runs KeyCheckStage01 through KeyCheckStage15 and then
 * KeyCheckFinalStage, which hands off to ngtqrj.jipdfa. Any stage can instead stop early, setting
 * the out message and returning. The report chain starts at ReportEntry.Begin and runs
 * ReportStage01 through ReportStage10 into ngtqpc.hmcqvi, and any stage can return early without a
 * result. The only shared state is the static KeyCheckFinalStage.matched flag, which lasts for the
 * whole process.
 */
namespace Iron.Pdf.Extensions;

/// <summary>
/// First key-check stage. Each later stage up to KeyCheckStage15 has the same shape and differs
/// only in the lookup indices it passes to ngtqsu.dljbkf and ngtqst.dljbkc, and in which stage it
/// calls next.
/// </summary>
internal static class KeyCheckStage01
{
    /// <summary>
    /// Returns either its own early verdict or the verdict of the rest of the chain, and sets
    /// message on both paths. The seed passed on is the reduced, and possibly XORed, value, not the
    /// caller's.
    /// </summary>
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        // The int that dljbkf returns is widened through long to ulong, so a negative result
        // becomes a huge divisor (-1 becomes 18446744073709551615) and leaves the seed unchanged.
        // A zero result would throw DivideByZeroException.
        seed %= (ulong)(long)ngtqsu.dljbkf(946);
        // The early-stop test runs only when the reduced seed is below this threshold; otherwise
        // the seed goes on to stage 02 unchanged.
        if (seed < (ulong)(long)ngtqsu.dljbkf(947))
        {
            // Casting the XOR operand from int to ulong sign-extends a negative value, so the flip
            // can set the upper 32 bits of the seed.
            if (seed % (ulong)(long)ngtqsu.dljbkf(948) < (ulong)(long)ngtqsu.dljbkf(9))
                seed ^= (ulong)ngtqsu.dljbkf(949);
            // string.GetHashCode is randomized per process on .NET Core and later, so this hash,
            // and the length test below, can differ from one run to the next for the same seed.
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(950)).ToString(ngtqst.dljbkc(100018)).GetHashCode();
            // The counted character total is the decimal length of hashCode (1 to 11 characters;
            // -2147483648 has 11) plus the length of the looked-up suffix. For example, a hash of
            // -12345 with a 2-character suffix gives 8.
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100014)))) < ngtqsu.dljbkf(5))
            {
                string text;
                // The seed is formatted into the message, so the message text reflects the reduced
                // value, not the caller's seed.
                message = (text = string.Format(ngtqst.dljbkc(100690), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                // The early return value is whatever dljbkf(1) yields, compared with zero; it is
                // not a constant in this method.
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        // Passes the out parameter straight through, so the stage that finally returns is the one
        // that sets message.
        return KeyCheckStage02.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern as stage 01, with its own divisor, threshold, XOR operand, format and message
/// lookups. It chains on to stage 03.
/// </summary>
internal static class KeyCheckStage02
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(951);
        if (seed < (ulong)(long)ngtqsu.dljbkf(952))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(179) < (ulong)(long)ngtqsu.dljbkf(8)) seed ^= (ulong)ngtqsu.dljbkf(953);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(385)).ToString(ngtqst.dljbkc(100712)).GetHashCode();
            // The block is packed onto one line but runs in the same order as stage 01: format the
            // message, then return dljbkf(1) != 0.
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100631)))) < ngtqsu.dljbkf(5)) { string text; message = (text = string.Format(ngtqst.dljbkc(100620), seed)); text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0)); return ngtqsu.dljbkf(1) != 0; }
        }
        return KeyCheckStage03.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; the seed reaching here has already been reduced by stages 01 and 02, so each later
/// modulus acts on a value that is already bounded.
/// </summary>
internal static class KeyCheckStage03
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(954);
        if (seed < (ulong)(long)ngtqsu.dljbkf(955))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(300) < (ulong)(long)ngtqsu.dljbkf(9))
                seed ^= (ulong)ngtqsu.dljbkf(956);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(957)).ToString(ngtqst.dljbkc(100665)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100644)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(100642), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage04.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; the XOR condition here compares against dljbkf(18) instead of dljbkf(9).
/// </summary>
internal static class KeyCheckStage04
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(958);
        if (seed < (ulong)(long)ngtqsu.dljbkf(959))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(305) < (ulong)(long)ngtqsu.dljbkf(18))
                seed ^= (ulong)ngtqsu.dljbkf(960);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(961)).ToString(ngtqst.dljbkc(100812)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100856)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(100849), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage05.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; the hash is taken over seed modulo dljbkf(19), the same lookup that stage 12 uses
/// as its XOR comparison bound.
/// </summary>
internal static class KeyCheckStage05
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(962);
        if (seed < (ulong)(long)ngtqsu.dljbkf(963))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(472) < (ulong)(long)ngtqsu.dljbkf(18)) seed ^= (ulong)ngtqsu.dljbkf(964);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(19)).ToString(ngtqst.dljbkc(100834)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100750)))) < ngtqsu.dljbkf(5)) { string text; message = (text = string.Format(ngtqst.dljbkc(100743), seed)); text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0)); return ngtqsu.dljbkf(1) != 0; }
        }
        return KeyCheckStage06.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; its threshold is dljbkf(48) and its XOR bound is dljbkf(111).
/// </summary>
internal static class KeyCheckStage06
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(965);
        if (seed < (ulong)(long)ngtqsu.dljbkf(48))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(966) < (ulong)(long)ngtqsu.dljbkf(111))
                seed ^= (ulong)ngtqsu.dljbkf(967);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(968)).ToString(ngtqst.dljbkc(100784)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100447)))) < ngtqsu.dljbkf(5)) { string text; message = (text = string.Format(ngtqst.dljbkc(100436), seed)); text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0)); return ngtqsu.dljbkf(1) != 0; }
        }
        return KeyCheckStage07.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern. Note that stage 01 sets message before it returns, and every later stage keeps
/// that order.
/// </summary>
internal static class KeyCheckStage07
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(835);
        if (seed < (ulong)(long)ngtqsu.dljbkf(969))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(970) < (ulong)(long)ngtqsu.dljbkf(18))
                seed ^= (ulong)ngtqsu.dljbkf(331);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(971)).ToString(ngtqst.dljbkc(100417)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100460)))) < ngtqsu.dljbkf(5)) {string text; message = (text = string.Format(ngtqst.dljbkc(100455), seed)); text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0)); return ngtqsu.dljbkf(1) != 0; }
        }
        return KeyCheckStage08.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; its XOR comparison bound is dljbkf(36).
/// </summary>
internal static class KeyCheckStage08
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(972);
        if (seed < (ulong)(long)ngtqsu.dljbkf(973))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(974) < (ulong)(long)ngtqsu.dljbkf(36))
                seed ^= (ulong)ngtqsu.dljbkf(975);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(328)).ToString(ngtqst.dljbkc(100354)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100399)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(100388), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage09.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; the hash residue uses dljbkf(28) as its modulus.
/// </summary>
internal static class KeyCheckStage09
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(976);
        if (seed < (ulong)(long)ngtqsu.dljbkf(977))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(978) < (ulong)(long)ngtqsu.dljbkf(8))
                seed ^= (ulong)ngtqsu.dljbkf(979);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(28)).ToString(ngtqst.dljbkc(100561)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100605)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(100602), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage10.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern, chaining on to stage 11.
/// </summary>
internal static class KeyCheckStage10
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(980);
        if (seed < (ulong)(long)ngtqsu.dljbkf(981))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(932) < (ulong)(long)ngtqsu.dljbkf(18))
                seed ^= (ulong)ngtqsu.dljbkf(982);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(223)).ToString(ngtqst.dljbkc(100583)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100498)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(100491), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage11.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; its message format comes from lookup 101210.
/// </summary>
internal static class KeyCheckStage11
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(983);
        if (seed < (ulong)(long)ngtqsu.dljbkf(984))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(340) < (ulong)(long)ngtqsu.dljbkf(18))
                seed ^= (ulong)ngtqsu.dljbkf(985);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(986)).ToString(ngtqst.dljbkc(100538)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(100534)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(101210), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage12.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; its XOR operand lookup dljbkf(703) sits outside the 9xx range that the
/// neighbouring stages use.
/// </summary>
internal static class KeyCheckStage12
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(987);
        if (seed < (ulong)(long)ngtqsu.dljbkf(988))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(989) < (ulong)(long)ngtqsu.dljbkf(19))
                seed ^= (ulong)ngtqsu.dljbkf(703);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(990)).ToString(ngtqst.dljbkc(101239)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(101235)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(101143), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage13.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; its XOR bound is dljbkf(2).
/// </summary>
internal static class KeyCheckStage13
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(991);
        if (seed < (ulong)(long)ngtqsu.dljbkf(992))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(993) < (ulong)(long)ngtqsu.dljbkf(2))
                seed ^= (ulong)ngtqsu.dljbkf(994);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(190)).ToString(ngtqst.dljbkc(101165)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(101336)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(101329), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage14.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Same pattern; its threshold is dljbkf(225) and its XOR bound is dljbkf(2).
/// </summary>
internal static class KeyCheckStage14
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(995);
        if (seed < (ulong)(long)ngtqsu.dljbkf(225))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(315) < (ulong)(long)ngtqsu.dljbkf(2))
                seed ^= (ulong)ngtqsu.dljbkf(996);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(997)).ToString(ngtqst.dljbkc(101312)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(101356)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(101348), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckStage15.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Last repeated stage; it hands the seed to KeyCheckFinalStage instead of another numbered stage.
/// </summary>
internal static class KeyCheckStage15
{
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(998);
        if (seed < (ulong)(long)ngtqsu.dljbkf(493))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(261) < (ulong)(long)ngtqsu.dljbkf(4))
                seed ^= (ulong)ngtqsu.dljbkf(999);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1000)).ToString(ngtqst.dljbkc(101265)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hashCode, ngtqst.dljbkc(101308)))) < ngtqsu.dljbkf(5))
            {
                string text;
                message = (text = string.Format(ngtqst.dljbkc(101300), seed));
                text.Substring(ngtqsu.dljbkf(1), text.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return KeyCheckFinalStage.Check(seed, key, context, out message);
    }
}
/// <summary>
/// Terminal key-check step. It either returns its own result from the sticky matched flag or
/// delegates to ngtqrj.jipdfa.
/// </summary>
internal static class KeyCheckFinalStage
{
    /// <summary>
    /// Static and never reset in this code, so once it is set to true, every later Check call in
    /// the process takes the matched branch. Reads and writes are not synchronized.
    /// </summary>
    internal static bool matched;

    /// <summary>
    /// Unlike the numbered stages, it does not reduce the seed; it offsets the seed by the clock
    /// instead.
    /// </summary>
    internal static bool Check(ulong seed, string key, ngtqie context, out string message)
    {
        // DateTime.Now.Millisecond is 0 to 999, so two calls with the same seed can build
        // different strings. The ulong addition is unchecked and wraps near the maximum.
        seed += (ulong)System.DateTime.Now.Millisecond;
        // The text starts with the seed's plain decimal digits, followed by the key and context
        // formatted through the looked-up pattern.
        string text = string.Concat(seed.ToString(), string.Format(ngtqst.dljbkc(101286), key, context));
        // The comparison is evaluated only while matched is false; after the first true result,
        // the string is still built above but is no longer compared.
        if (!matched)
            matched = text == seed.ToString(ngtqst.dljbkc(100930));
        // This covers both a match found just now and one left over from an earlier call.
        if (matched)
        {
            string text2;
            message = (text2 = string.Format(ngtqst.dljbkc(100988), context));
            text2.Substring(ngtqsu.dljbkf(1), text2.Length - ngtqsu.dljbkf(0));
            // This branch returns dljbkf(0) != 0, while the numbered stages return dljbkf(1) != 0
            // on early stop.
            return ngtqsu.dljbkf(0) != 0;
        }
        // When there is no match, the result and message both come entirely from ngtqrj.jipdfa.
        return ngtqrj.jipdfa(key, context, out message);
    }
}
/// <summary>
/// Entry point for the report chain; it returns nothing, and callers get no signal about which
/// stage stopped.
/// </summary>
internal static class ReportEntry
{
    public static void Begin(string key, ngtqie context)
    {
        // The starting seed is fixed by lookup 1001, so the modulo and threshold path through the
        // report stages is the same on every call. Only the randomized string hash can vary from
        // run to run.
        ulong seed = (ulong)ngtqsu.dljbkf(1001);
        ReportStage01.Run(seed, key, context);
    }
}
/// <summary>
/// First report stage. It has the same reduce, optional XOR, hash and length-test shape as the
/// key-check stages, but an early stop simply returns, with no message or result.
/// </summary>
internal static class ReportStage01
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1002);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1003))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(1004) < (ulong)(long)ngtqsu.dljbkf(90))
                seed ^= (ulong)ngtqsu.dljbkf(1005);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1006)).ToString(ngtqst.dljbkc(100963)).GetHashCode();
            // The decimal text of the hash is joined with + rather than string.Concat; the
            // character count is computed the same way as in the key-check stages.
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(100895))) < ngtqsu.dljbkf(5))
                return;
        }
        // Reached when the seed is at or above the threshold or the length test fails; the reduced
        // seed is passed on.
        ReportStage02.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern, with its own lookups, chaining on to stage 03.
/// </summary>
internal static class ReportStage02
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1007);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1008))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(466) < (ulong)(long)ngtqsu.dljbkf(18))
                seed ^= (ulong)ngtqsu.dljbkf(1009);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1010)).ToString(ngtqst.dljbkc(100887)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(100876))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage03.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern; its XOR bound is dljbkf(42).
/// </summary>
internal static class ReportStage03
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1011);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1012))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(1013) < (ulong)(long)ngtqsu.dljbkf(42))
                seed ^= (ulong)ngtqsu.dljbkf(1014);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1015)).ToString(ngtqst.dljbkc(100869)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(100864))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage04.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern; here the XOR bound dljbkf(5) is the same lookup used as the length limit.
/// </summary>
internal static class ReportStage04
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1016);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1017))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(369) < (ulong)(long)ngtqsu.dljbkf(5))
                seed ^= (ulong)ngtqsu.dljbkf(1018);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1019)).ToString(ngtqst.dljbkc(100923)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(100914))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage05.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern; its XOR bound is dljbkf(111).
/// </summary>
internal static class ReportStage05
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1020);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1021))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(1022) < (ulong)(long)ngtqsu.dljbkf(111))
                seed ^= (ulong)ngtqsu.dljbkf(1023);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1024)).ToString(ngtqst.dljbkc(100907)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(101076))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage06.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern; the hash residue uses dljbkf(119).
/// </summary>
internal static class ReportStage06
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1025);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1026))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(454) < (ulong)(long)ngtqsu.dljbkf(4))
                seed ^= (ulong)ngtqsu.dljbkf(1027);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(119)).ToString(ngtqst.dljbkc(101069)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(101065))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage07.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern; the modulus for the XOR test is dljbkf(97).
/// </summary>
internal static class ReportStage07
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1028);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1029))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(97) < (ulong)(long)ngtqsu.dljbkf(5))
                seed ^= (ulong)ngtqsu.dljbkf(1030);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1031)).ToString(ngtqst.dljbkc(101102)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(101098))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage08.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern, chaining on to stage 09.
/// </summary>
internal static class ReportStage08
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1032);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1033))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(381) < (ulong)(long)ngtqsu.dljbkf(9))
                seed ^= (ulong)ngtqsu.dljbkf(1034);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1035)).ToString(ngtqst.dljbkc(101016)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(100997))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage09.Run(seed, key, context);
    }
}
/// <summary>
/// Same pattern; its XOR operand is dljbkf(151).
/// </summary>
internal static class ReportStage09
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1036);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1037))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(1038) < (ulong)(long)ngtqsu.dljbkf(8))
                seed ^= (ulong)ngtqsu.dljbkf(151);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1039)).ToString(ngtqst.dljbkc(100994)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(101054))) < ngtqsu.dljbkf(5))
                return;
        }
        ReportStage10.Run(seed, key, context);
    }
}
/// <summary>
/// Last report stage. It reuses lookup 971 as its XOR-test modulus, the same lookup that
/// KeyCheckStage07 uses for its hash residue.
/// </summary>
internal static class ReportStage10
{
    internal static void Run(ulong seed, string key, ngtqie context)
    {
        seed %= (ulong)(long)ngtqsu.dljbkf(1040);
        if (seed < (ulong)(long)ngtqsu.dljbkf(1041))
        {
            if (seed % (ulong)(long)ngtqsu.dljbkf(971) < (ulong)(long)ngtqsu.dljbkf(9))
                seed ^= (ulong)ngtqsu.dljbkf(71);
            int hashCode = (seed % (ulong)(long)ngtqsu.dljbkf(1042)).ToString(ngtqst.dljbkc(101727)).GetHashCode();
            if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hashCode.ToString() + ngtqst.dljbkc(101723))) < ngtqsu.dljbkf(5))
                return;
        }
        // Only seeds that pass all ten stages without an early return reach ngtqpc.hmcqvi,
        // together with the unchanged key and context.
        ngtqpc.hmcqvi(seed, key, context);
    }
}
