/*
 * Passes a ulong through a chain of twenty-three static steps. Each step reduces the value modulo
 * a number fetched from ngtqsu.dljbkf, may XOR it, and turns another remainder into text whose
 * hash decides whether the step stops with a formatted result. A step that does not stop passes
 * its reduced value, with the key and context unchanged, to the next step, and the last step
 * passes it to ngtqjt.rentvw. The value is the only state that changes between steps, and the key
 * and context are only forwarded. Entering at any step runs that step and every later one in a
 * fixed order until one of them returns early.
 */
using System.Linq;

using ObviLia.Data;

namespace Iron.Pdf.Extensions;

/// <summary>
/// First step of the chain. Entering here sends the value through all twenty-three steps unless one
/// of them returns early.
/// </summary>
internal static class CheckStep01
{
    /// <summary>
    /// The result comes from one of two paths. The early branch sets result from a format string
    /// and returns the comparison on dljbkf(1). Otherwise both the return value and result come
    /// from CheckStep02 and the steps after it. value is passed by value, so the caller never sees
    /// the reductions made here.
    /// </summary>
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        // Reducing first keeps value below the looked-up modulus, so the next comparison sees a
        // number in that range whatever the caller passed. If the modulus were zero, this unsigned
        // % would throw DivideByZeroException.
        value %= (ulong)ngtqsu.dljbkf(430);
        // Only a remainder under this threshold enters the early-exit branch. A larger one goes
        // straight to the next step, already reduced.
        if (value < (ulong)ngtqsu.dljbkf(431))
        {
            // The XOR runs only when a second remainder falls under its own bound. It changes the
            // value used for the text and the formatted result below, and also the value sent on
            // to CheckStep02. XOR can make the value larger than the modulus applied above.
            if (value % (ulong)ngtqsu.dljbkf(366) < (ulong)ngtqsu.dljbkf(19))
                value ^= (ulong)ngtqsu.dljbkf(432);

            // A third remainder is formatted with a numeric format string from ngtqst.dljbkc. The
            // text is used only as input to the hash below.
            string text = (value % (ulong)ngtqsu.dljbkf(433)).ToString(ngtqst.dljbkc(105550));

            // On .NET Core and later, string.GetHashCode is randomized per process. For the same
            // input, the hash, and so the length tested next, can differ between runs.
            int hash = text.GetHashCode();

            // The test counts the characters in the hash's decimal text plus a looked-up suffix;
            // ToArray().Count() gives the same number as Length. An int prints as 1 to 10 digits,
            // plus a leading minus sign when negative. So the sign of the hash alone can move the
            // total across the bound.
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(105573)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                // The early result puts the reduced, possibly XORed value into the format string
                // as argument zero.
                result = string.Format(ngtqst.dljbkc(105570), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                // The return is whether the looked-up number is nonzero, so this branch's outcome
                // depends on the lookup rather than on a literal.
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // Falling through sends on the reduced value. The key and context reach the next step
        // exactly as they were received, and that step must assign result.
        return CheckStep02.Check(value, key, context, out result);
    }
}

/// <summary>
/// Second step. Its input is already below the first step's modulus, or is that remainder after the
/// XOR. So when its own modulus is larger than that input, the reduction below leaves the value
/// unchanged.
/// </summary>
internal static class CheckStep02
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        // Each step reduces again with its own modulus, which also limits the size of a value that
        // the previous step's XOR enlarged.
        value %= (ulong)ngtqsu.dljbkf(434);
        if (value < (ulong)ngtqsu.dljbkf(435))
        {
            // The XOR uses the same rule as the first step, with this step's own divisor, bound
            // and mask.
            if (value % (ulong)ngtqsu.dljbkf(436) < (ulong)ngtqsu.dljbkf(42))
                value ^= (ulong)ngtqsu.dljbkf(437);

            string text = (value % (ulong)ngtqsu.dljbkf(86)).ToString(ngtqst.dljbkc(105483));

            int hash = text.GetHashCode();

            // The hash text plus suffix is measured against the same looked-up bound, dljbkf(5),
            // used in every step. The suffix lookup index differs from step to step.
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(105527)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(105693), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // result is assigned on every path: by string.Format in the branch above, or by the called
        // step here.
        return CheckStep03.Check(value, key, context, out result);
    }
}

/// <summary>
/// Third step. It has the same structure as the first and differs only in the indices passed to the
/// lookups.
/// </summary>
internal static class CheckStep03
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(438);
        if (value < (ulong)ngtqsu.dljbkf(439))
        {
            if (value % (ulong)ngtqsu.dljbkf(440) < (ulong)ngtqsu.dljbkf(8))
                value ^= (ulong)ngtqsu.dljbkf(441);

            // The remainder behind the hashed text uses this step's own lookup index. So the text,
            // and with it the early-exit decision, is computed separately from the earlier steps.
            string text = (value % (ulong)ngtqsu.dljbkf(3)).ToString(ngtqst.dljbkc(105667));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(105717)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(105706), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // Calls are nested, not looped. Once a value passes this point, this frame stays on the
        // stack until every later step has returned.
        return CheckStep04.Check(value, key, context, out result);
    }
}

/// <summary>
/// Fourth step. Its branch has the same three parts: reduce, maybe XOR, then a hash-length test.
/// </summary>
internal static class CheckStep04
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(442);
        if (value < (ulong)ngtqsu.dljbkf(443))
        {
            // A bound looked up as dljbkf(9) admits fewer remainders than a larger bound would.
            // Only the lookup decides how often the XOR applies.
            if (value % (ulong)ngtqsu.dljbkf(444) < (ulong)ngtqsu.dljbkf(9))
                value ^= (ulong)ngtqsu.dljbkf(445);

            string text = (value % (ulong)ngtqsu.dljbkf(446)).ToString(ngtqst.dljbkc(105621));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(105619)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(105608), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The value forwarded here has been reduced by four moduli in turn, each bounding it
        // further.
        return CheckStep05.Check(value, key, context, out result);
    }
}

/// <summary>
/// Fifth step. Here the threshold and the XOR divisor come from indices that other steps also use.
/// The logic is the same as in every step.
/// </summary>
internal static class CheckStep05
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(447);
        if (value < (ulong)ngtqsu.dljbkf(372))
        {
            if (value % (ulong)ngtqsu.dljbkf(200) < (ulong)ngtqsu.dljbkf(90))
                value ^= (ulong)ngtqsu.dljbkf(448);

            string text = (value % (ulong)ngtqsu.dljbkf(449)).ToString(ngtqst.dljbkc(105649));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(105647)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(105636), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // Each step forwards only the value it computed, never the caller's original, so earlier
        // steps determine the value that later steps see.
        return CheckStep06.Check(value, key, context, out result);
    }
}

/// <summary>
/// Sixth step. The early branch again needs both the threshold test and the hash-length test to
/// pass.
/// </summary>
internal static class CheckStep06
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(450);
        if (value < (ulong)ngtqsu.dljbkf(451))
        {
            if (value % (ulong)ngtqsu.dljbkf(452) < (ulong)ngtqsu.dljbkf(111))
                value ^= (ulong)ngtqsu.dljbkf(453);

            string text = (value % (ulong)ngtqsu.dljbkf(454)).ToString(ngtqst.dljbkc(106323));

            int hash = text.GetHashCode();

            // If the length test fails, nothing from the branch is kept apart from the value's
            // possible XOR, which carries into the next step.
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106313)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106305), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        return CheckStep07.Check(value, key, context, out result);
    }
}

/// <summary>
/// Seventh step, built the same way as the others.
/// </summary>
internal static class CheckStep07
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(455);
        if (value < (ulong)ngtqsu.dljbkf(456))
        {
            if (value % (ulong)ngtqsu.dljbkf(89) < (ulong)ngtqsu.dljbkf(18))
                value ^= (ulong)ngtqsu.dljbkf(457);

            string text = (value % (ulong)ngtqsu.dljbkf(458)).ToString(ngtqst.dljbkc(106344));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106266)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106259), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The value handed on here is what this step reduced and possibly XORed.
        return CheckStep08.Check(value, key, context, out result);
    }
}

/// <summary>
/// Eighth step. The index behind its XOR divisor is the same one that CheckStep17 uses for its
/// threshold.
/// </summary>
internal static class CheckStep08
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(459);
        if (value < (ulong)ngtqsu.dljbkf(460))
        {
            if (value % (ulong)ngtqsu.dljbkf(461) < (ulong)ngtqsu.dljbkf(9))
                value ^= (ulong)ngtqsu.dljbkf(462);

            string text = (value % (ulong)ngtqsu.dljbkf(463)).ToString(ngtqst.dljbkc(106302));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106298)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106290), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The key and context have still not been read by any step. They are only carried toward
        // ngtqjt.rentvw.
        return CheckStep09.Check(value, key, context, out result);
    }
}

/// <summary>
/// Ninth step of the chain.
/// </summary>
internal static class CheckStep09
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(464);
        if (value < (ulong)ngtqsu.dljbkf(465))
        {
            if (value % (ulong)ngtqsu.dljbkf(466) < (ulong)ngtqsu.dljbkf(19))
                value ^= (ulong)ngtqsu.dljbkf(467);

            string text = (value % (ulong)ngtqsu.dljbkf(87)).ToString(ngtqst.dljbkc(106453));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106443)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106435), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call passes control to the tenth step, and only the value has changed.
        return CheckStep10.Check(value, key, context, out result);
    }
}

/// <summary>
/// Tenth step. Its XOR bound is looked up as dljbkf(2).
/// </summary>
internal static class CheckStep10
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(468);
        if (value < (ulong)ngtqsu.dljbkf(469))
        {
            if (value % (ulong)ngtqsu.dljbkf(470) < (ulong)ngtqsu.dljbkf(2))
                value ^= (ulong)ngtqsu.dljbkf(471);

            string text = (value % (ulong)ngtqsu.dljbkf(472)).ToString(ngtqst.dljbkc(106476));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106472)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106470), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the eleventh step.
        return CheckStep11.Check(value, key, context, out result);
    }
}

/// <summary>
/// Eleventh step of the chain.
/// </summary>
internal static class CheckStep11
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(473);
        if (value < (ulong)ngtqsu.dljbkf(474))
        {
            if (value % (ulong)ngtqsu.dljbkf(475) < (ulong)ngtqsu.dljbkf(19))
                value ^= (ulong)ngtqsu.dljbkf(476);

            string text = (value % (ulong)ngtqsu.dljbkf(477)).ToString(ngtqst.dljbkc(106386));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106380)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106373), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the twelfth step.
        return CheckStep12.Check(value, key, context, out result);
    }
}

/// <summary>
/// Twelfth step of the chain.
/// </summary>
internal static class CheckStep12
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(478);
        if (value < (ulong)ngtqsu.dljbkf(479))
        {
            if (value % (ulong)ngtqsu.dljbkf(480) < (ulong)ngtqsu.dljbkf(111))
                value ^= (ulong)ngtqsu.dljbkf(481);

            string text = (value % (ulong)ngtqsu.dljbkf(286)).ToString(ngtqst.dljbkc(106413));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106077)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106060), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the thirteenth step.
        return CheckStep13.Check(value, key, context, out result);
    }
}

/// <summary>
/// Thirteenth step of the chain.
/// </summary>
internal static class CheckStep13
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(482);
        if (value < (ulong)ngtqsu.dljbkf(483))
        {
            if (value % (ulong)ngtqsu.dljbkf(484) < (ulong)ngtqsu.dljbkf(36))
                value ^= (ulong)ngtqsu.dljbkf(485);

            string text = (value % (ulong)ngtqsu.dljbkf(486)).ToString(ngtqst.dljbkc(106111));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106096)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106089), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the fourteenth step.
        return CheckStep14.Check(value, key, context, out result);
    }
}

/// <summary>
/// Fourteenth step of the chain.
/// </summary>
internal static class CheckStep14
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(487);
        if (value < (ulong)ngtqsu.dljbkf(488))
        {
            if (value % (ulong)ngtqsu.dljbkf(247) < (ulong)ngtqsu.dljbkf(2))
                value ^= (ulong)ngtqsu.dljbkf(489);

            string text = (value % (ulong)ngtqsu.dljbkf(239)).ToString(ngtqst.dljbkc(106007));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(105993)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(105990), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the fifteenth step.
        return CheckStep15.Check(value, key, context, out result);
    }
}

/// <summary>
/// Fifteenth step. It formats with the same remainder divisor index as CheckStep17, but uses its
/// own format string.
/// </summary>
internal static class CheckStep15
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(490);
        if (value < (ulong)ngtqsu.dljbkf(491))
        {
            if (value % (ulong)ngtqsu.dljbkf(306) < (ulong)ngtqsu.dljbkf(90))
                value ^= (ulong)ngtqsu.dljbkf(492);

            string text = (value % (ulong)ngtqsu.dljbkf(493)).ToString(ngtqst.dljbkc(106030));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106017)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106207), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the sixteenth step.
        return CheckStep16.Check(value, key, context, out result);
    }
}

/// <summary>
/// Sixteenth step of the chain.
/// </summary>
internal static class CheckStep16
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(494);
        if (value < (ulong)ngtqsu.dljbkf(495))
        {
            if (value % (ulong)ngtqsu.dljbkf(25) < (ulong)ngtqsu.dljbkf(4))
                value ^= (ulong)ngtqsu.dljbkf(496);

            string text = (value % (ulong)ngtqsu.dljbkf(82)).ToString(ngtqst.dljbkc(106183));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106239)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106228), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the seventeenth step.
        return CheckStep17.Check(value, key, context, out result);
    }
}

/// <summary>
/// Seventeenth step. Its threshold index is the one CheckStep08 uses as its XOR divisor.
/// </summary>
internal static class CheckStep17
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(497);
        if (value < (ulong)ngtqsu.dljbkf(461))
        {
            if (value % (ulong)ngtqsu.dljbkf(498) < (ulong)ngtqsu.dljbkf(19))
                value ^= (ulong)ngtqsu.dljbkf(499);

            string text = (value % (ulong)ngtqsu.dljbkf(493)).ToString(ngtqst.dljbkc(106143));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106135)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(106124), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the eighteenth step.
        return CheckStep18.Check(value, key, context, out result);
    }
}

/// <summary>
/// Eighteenth step. Its early-result format string is looked up from an index range apart from its
/// neighbours', which makes no difference to the logic.
/// </summary>
internal static class CheckStep18
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(500);
        if (value < (ulong)ngtqsu.dljbkf(501))
        {
            if (value % (ulong)ngtqsu.dljbkf(502) < (ulong)ngtqsu.dljbkf(4))
                value ^= (ulong)ngtqsu.dljbkf(503);

            string text = (value % (ulong)ngtqsu.dljbkf(504)).ToString(ngtqst.dljbkc(106164));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(106166)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(98655), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the nineteenth step.
        return CheckStep19.Check(value, key, context, out result);
    }
}

/// <summary>
/// Nineteenth step of the chain.
/// </summary>
internal static class CheckStep19
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(505);
        if (value < (ulong)ngtqsu.dljbkf(506))
        {
            if (value % (ulong)ngtqsu.dljbkf(507) < (ulong)ngtqsu.dljbkf(111))
                value ^= (ulong)ngtqsu.dljbkf(508);

            string text = (value % (ulong)ngtqsu.dljbkf(509)).ToString(ngtqst.dljbkc(98658));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(98577)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(98574), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the twentieth step.
        return CheckStep20.Check(value, key, context, out result);
    }
}

/// <summary>
/// Twentieth step. Its threshold is looked up as dljbkf(14).
/// </summary>
internal static class CheckStep20
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(510);
        if (value < (ulong)ngtqsu.dljbkf(14))
        {
            if (value % (ulong)ngtqsu.dljbkf(511) < (ulong)ngtqsu.dljbkf(111))
                value ^= (ulong)ngtqsu.dljbkf(512);

            string text = (value % (ulong)ngtqsu.dljbkf(513)).ToString(ngtqst.dljbkc(98614));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(98592)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(98777), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the twenty-first step.
        return CheckStep21.Check(value, key, context, out result);
    }
}

/// <summary>
/// Twenty-first step of the chain.
/// </summary>
internal static class CheckStep21
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(514);
        if (value < (ulong)ngtqsu.dljbkf(515))
        {
            if (value % (ulong)ngtqsu.dljbkf(516) < (ulong)ngtqsu.dljbkf(5))
                value ^= (ulong)ngtqsu.dljbkf(517);

            string text = (value % (ulong)ngtqsu.dljbkf(315)).ToString(ngtqst.dljbkc(98753));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(98811)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(98800), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the twenty-second step.
        return CheckStep22.Check(value, key, context, out result);
    }
}

/// <summary>
/// Twenty-second step of the chain.
/// </summary>
internal static class CheckStep22
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(518);
        if (value < (ulong)ngtqsu.dljbkf(519))
        {
            if (value % (ulong)ngtqsu.dljbkf(520) < (ulong)ngtqsu.dljbkf(42))
                value ^= (ulong)ngtqsu.dljbkf(521);

            string text = (value % (ulong)ngtqsu.dljbkf(522)).ToString(ngtqst.dljbkc(98714));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(98701)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(98698), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // The call moves on to the last step, CheckStep23.
        return CheckStep23.Check(value, key, context, out result);
    }
}

/// <summary>
/// Last step. Instead of calling another step, it passes control to ngtqjt.rentvw. That method's
/// outcome becomes the chain's outcome whenever no step took its early branch.
/// </summary>
internal static class CheckStep23
{
    internal static bool Check(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)ngtqsu.dljbkf(523);
        if (value < (ulong)ngtqsu.dljbkf(524))
        {
            if (value % (ulong)ngtqsu.dljbkf(48) < (ulong)ngtqsu.dljbkf(19))
                value ^= (ulong)ngtqsu.dljbkf(525);

            string text = (value % (ulong)ngtqsu.dljbkf(526)).ToString(ngtqst.dljbkc(98732));

            int hash = text.GetHashCode();

            if (string.Concat(hash.ToString(), ngtqst.dljbkc(98727)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(98399), value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }

        // This receives the value after the reductions and XORs of every step reached, together
        // with the key and context as first given. The return value and result come from
        // ngtqjt.rentvw.
        return ngtqjt.rentvw(value, key, context, out result);
    }
}
