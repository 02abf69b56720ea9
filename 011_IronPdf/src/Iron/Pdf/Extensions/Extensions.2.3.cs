/*
 * Passes a 64-bit value through a fixed chain of twenty-four probe classes. Each probe narrows the
 * value with a modulus and may flip bits with an XOR. It then either formats a string result or
 * hands the narrowed value to the next probe. Control only moves forward: ValueProbe01 calls
 * ValueProbe02 and so on up to ValueProbe24, which finally calls epexuj.rykjlu, so no probe is
 * revisited. The value parameter is a copy, so every reduction and XOR stays local to the chain
 * and the caller's variable is untouched. The text and context arguments are never read here; each
 * probe forwards them unchanged.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ValueProbe01
    {
        /// <summary>
        /// A caller that starts here gets the outcome of whichever probe first passes both its
        /// range test and its length test, or else the outcome of epexuj.rykjlu at the end of the
        /// chain.
        /// </summary>
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {

            // Unsigned modulus leaves value strictly below the divisor, so the tests that follow
            // work on a bounded number; a zero divisor would throw DivideByZeroException here
            // before any other step runs.
            value %= (ulong)epeycb.koaerb(912);
            // Values at or above this bound skip the formatting branch entirely and go straight to
            // ValueProbe02 in their already reduced form.
            if (value < (ulong)epeycb.koaerb(913))
            {
                // Secondary remainder test: only values whose remainder lands under the second
                // constant are XORed, so the XOR touches just part of the range that passed the
                // bound.
                if ((value % (ulong)epeycb.koaerb(268)) < (ulong)epeycb.koaerb(2))
                    value ^= (ulong)epeycb.koaerb(914);

                // Hashes a formatted copy of a further remainder; the hash is an int, so its
                // decimal text is one to eleven characters long, the longest being a negative
                // value such as -2147483648.
                var hash = (value % (ulong)epeycb.koaerb(828)).ToString(epeyca.koaeqy(158338)).GetHashCode();

                // ToArray().Count() is just the character count of the concatenated string, so the
                // branch is taken only when hash text plus suffix is shorter than the constant.
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158395)).ToArray().Count() < epeycb.koaerb(4))
                {
                    // When the length test passes, the result is built from the value after any
                    // XOR, not the value as it was on entry to this probe.
                    result = string.Format(epeyca.koaeqy(158384), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // Falling through passes the reduced and possibly XORed value on, so ValueProbe02
            // never sees the caller's original number.
            return ValueProbe02.TryResolve(value, text, context, out result);
        }

    }
    /// <summary>
    /// Second stage; it receives only what ValueProbe01 left after its own modulus and optional
    /// XOR.
    /// </summary>
    internal static class ValueProbe02
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // Stages compound: if the incoming value were 1000 and this divisor were 7, value
            // would become 6 here, and every later stage could only see 6 or what its own XOR
            // makes of it.
            value %= (ulong)epeycb.koaerb(92);
            if (value < (ulong)epeycb.koaerb(915))
            {
                if ((value % (ulong)epeycb.koaerb(63)) < (ulong)epeycb.koaerb(31))
                    value ^= (ulong)epeycb.koaerb(916);

                // The format string for ToString comes from epeyca.koaeqy; a pattern invalid for a
                // ulong would raise FormatException and leave the chain, since no probe catches
                // exceptions.
                var hash = (value % (ulong)epeycb.koaerb(917)).ToString(epeyca.koaeqy(158422)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158412)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158402), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // Delegation is a direct static call, so the chain's depth is fixed at twenty-four
            // probes plus the final epexuj.rykjlu call and cannot loop.
            return ValueProbe03.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe03
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // Because ValueProbe02 may have XORed the value, the number arriving here can exceed
            // the previous divisor, and this modulus is what bounds it again.
            value %= (ulong)epeycb.koaerb(918);
            if (value < (ulong)epeycb.koaerb(919))
            {
                if ((value % (ulong)epeycb.koaerb(920)) < (ulong)epeycb.koaerb(25))
                    value ^= (ulong)epeycb.koaerb(921);

                var hash = (value % (ulong)epeycb.koaerb(922)).ToString(epeyca.koaeqy(158451)).GetHashCode();
                // The hash depends on the formatted string; on .NET Core and later, string hash
                // codes are randomized per process, so the sign and digit count of the hash, and
                // whether this branch is taken for a given value, can differ between runs.
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158449)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158440), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // The out parameter result is assigned on every path, either by string.Format above or
            // by the callee here, which the compiler requires.
            return ValueProbe04.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe04
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // Each stage has its own divisor, so no stage can assume the value is below anything
            // but the divisor it applies itself.
            value %= (ulong)epeycb.koaerb(923);
            if (value < (ulong)epeycb.koaerb(924))
            {
                // With divisor d and threshold t, where t is below d, t out of every d consecutive
                // values take the XOR.
                if ((value % (ulong)epeycb.koaerb(378)) < (ulong)epeycb.koaerb(5))
                    value ^= (ulong)epeycb.koaerb(925);

                var hash = (value % (ulong)epeycb.koaerb(321)).ToString(epeyca.koaeqy(158233)).GetHashCode();

                // A short hash text, such as that of a small positive hash, lowers the combined
                // length and so favours the early return; a long negative hash raises it.
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158222)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158215), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe05.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe05
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(926);

            // Strict less-than: a reduced value equal to the bound is treated like any larger
            // value and forwarded.
            if (value < (ulong)epeycb.koaerb(927))
            {
                if ((value % (ulong)epeycb.koaerb(928)) < (ulong)epeycb.koaerb(25))
                    value ^= (ulong)epeycb.koaerb(929);
                var hash = (value % (ulong)epeycb.koaerb(930)).ToString(epeyca.koaeqy(158253)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158251)).ToArray().Count() < epeycb.koaerb(4))
                {
                    // string.Format substitutes value as argument zero; a format string that
                    // referenced a higher index would throw FormatException.
                    result = string.Format(epeyca.koaeqy(158301), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // Reached when the value is at or above the bound or when the length test fails; both
            // exits forward the same local value.
            return ValueProbe06.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe06
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(931);
            if (value < (ulong)epeycb.koaerb(932))
            {
                // The XOR runs after the range test, so a value that passed the bound can leave
                // this block larger than the bound; only the next stage's modulus brings it back
                // down.
                if ((value % (ulong)epeycb.koaerb(933)) < (ulong)epeycb.koaerb(5))
                    value ^= (ulong)epeycb.koaerb(934);

                var hash = (value % (ulong)epeycb.koaerb(935)).ToString(epeyca.koaeqy(158280)).GetHashCode();
                // The suffix appended to the hash text is fetched with a different index in each
                // stage, while every stage compares the total length against the same koaerb(4)
                // constant.
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158335)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158319), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe07.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe07
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(936);
            if (value < (ulong)epeycb.koaerb(937))
            {
                // The remainder is taken of the already reduced value, so the XOR decision depends
                // on this stage's modulus and on every earlier stage.
                if ((value % (ulong)epeycb.koaerb(707)) < (ulong)epeycb.koaerb(8))
                    value ^= (ulong)epeycb.koaerb(938);

                // This further remainder only feeds the hash; value itself is not changed by it,
                // so the format call below still sees the full reduced and possibly XORed number.
                var hash = (value % (ulong)epeycb.koaerb(939)).ToString(epeyca.koaeqy(158614)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158612)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158605), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe08.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe08
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // A ulong modulus cannot overflow or go negative, so no input, including
            // ulong.MaxValue, breaks this step; only a zero divisor can make it fail.
            value %= (ulong)epeycb.koaerb(940);
            if (value < (ulong)epeycb.koaerb(941))
            {
                if ((value % (ulong)epeycb.koaerb(942)) < (ulong)epeycb.koaerb(5))
                    value ^= (ulong)epeycb.koaerb(943);

                var hash = (value % (ulong)epeycb.koaerb(340)).ToString(epeyca.koaeqy(158642)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158638)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158624), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe09.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe09
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(944);
            if (value < (ulong)epeycb.koaerb(945))
            {
                if ((value % (ulong)epeycb.koaerb(946)) < (ulong)epeycb.koaerb(2))
                    value ^= (ulong)epeycb.koaerb(947);

                var hash = (value % (ulong)epeycb.koaerb(948)).ToString(epeyca.koaeqy(158671)).GetHashCode();
                // string.Concat treats a null argument as empty, so Count() always has a string to
                // measure even if the suffix lookup returned null.
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158658)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158708), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe10.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe10
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(949);
            if (value < (ulong)epeycb.koaerb(950))
            {
                if ((value % (ulong)epeycb.koaerb(320)) < (ulong)epeycb.koaerb(30))
                    value ^= (ulong)epeycb.koaerb(951);

                // GetHashCode is applied to the formatted text rather than to the number, so two
                // remainders that format to the same text hash alike.
                var hash = (value % (ulong)epeycb.koaerb(952)).ToString(epeyca.koaeqy(158690)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158488)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158481), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe11.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe11
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(953);

            if (value < (ulong)epeycb.koaerb(954))
            {
                if ((value % (ulong)epeycb.koaerb(329)) < (ulong)epeycb.koaerb(26))
                    value ^= (ulong)epeycb.koaerb(955);

                var hash = (value % (ulong)epeycb.koaerb(956)).ToString(epeyca.koaeqy(158521)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158517)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158511), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe12.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe12
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(957);
            // Values failing this bound keep their reduced form unchanged; the XOR below is never
            // applied to them in this stage.
            if (value < (ulong)epeycb.koaerb(958))
            {
                if ((value % (ulong)epeycb.koaerb(959)) < (ulong)epeycb.koaerb(31))
                    value ^= (ulong)epeycb.koaerb(283);

                var hash = (value % (ulong)epeycb.koaerb(307)).ToString(epeyca.koaeqy(158551)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158547)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158531), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe13.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe13
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(960);
            if (value < (ulong)epeycb.koaerb(961))
            {
                if ((value % (ulong)epeycb.koaerb(962)) < (ulong)epeycb.koaerb(4))
                    value ^= (ulong)epeycb.koaerb(963);

                var hash = (value % (ulong)epeycb.koaerb(964)).ToString(epeyca.koaeqy(158571)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158567)).ToArray().Count() < epeycb.koaerb(4))
                {
                    // The result text depends on the format string fetched from epeyca.koaeqy as
                    // well as on value.
                    result = string.Format(epeyca.koaeqy(157854), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe14.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe14
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(965);
            if (value < (ulong)epeycb.koaerb(227))
            {
                if ((value % (ulong)epeycb.koaerb(966)) < (ulong)epeycb.koaerb(2))
                    value ^= (ulong)epeycb.koaerb(955);

                var hash = (value % (ulong)epeycb.koaerb(967)).ToString(epeyca.koaeqy(157838)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(157831)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(157887), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe15.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe15
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // Whatever the twenty-two earlier probes did, the value is re-bounded here by this
            // stage's divisor before any test reads it.
            value %= (ulong)epeycb.koaerb(968);
            if (value < (ulong)epeycb.koaerb(969))
            {
                if ((value % (ulong)epeycb.koaerb(970)) < (ulong)epeycb.koaerb(2))
                    value ^= (ulong)epeycb.koaerb(203);

                var hash = (value % (ulong)epeycb.koaerb(101)).ToString(epeyca.koaeqy(157866)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(157858)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(157914), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe16.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe16
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // From this point only ValueProbe17 through ValueProbe24 and epexuj.rykjlu remain, so
            // fewer chances exist for the formatted early return.
            value %= (ulong)epeycb.koaerb(971);
            if (value < (ulong)epeycb.koaerb(972))
            {
                if ((value % (ulong)epeycb.koaerb(973)) < (ulong)epeycb.koaerb(5))
                    value ^= (ulong)epeycb.koaerb(974);

                var hash = (value % (ulong)epeycb.koaerb(975)).ToString(epeyca.koaeqy(157888)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(157948)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(157941), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe17.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe17
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(976);
            if (value < (ulong)epeycb.koaerb(977))
            {
                if ((value % (ulong)epeycb.koaerb(978)) < (ulong)epeycb.koaerb(28))
                    value ^= (ulong)epeycb.koaerb(979);

                // The hash divisor here is fetched with a different index from this stage's
                // modulus, so the hashed remainder can be smaller than the value being formatted.
                var hash = (value % (ulong)epeycb.koaerb(253)).ToString(epeyca.koaeqy(157713)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(157709)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(157745), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe18.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe18
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(980);
            if (value < (ulong)epeycb.koaerb(981))
            {
                if ((value % (ulong)epeycb.koaerb(982)) < (ulong)epeycb.koaerb(8))
                    value ^= (ulong)epeycb.koaerb(983);

                var hash = (value % (ulong)epeycb.koaerb(984)).ToString(epeyca.koaeqy(157773)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(157769)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(157807), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe19.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe19
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // A value arriving at zero stays zero through the modulus and the hash remainder, so
            // only the XOR can make it non-zero in this stage.
            value %= (ulong)epeycb.koaerb(985);
            if (value < (ulong)epeycb.koaerb(986))
            {
                if ((value % (ulong)epeycb.koaerb(987)) < (ulong)epeycb.koaerb(5))
                    value ^= (ulong)epeycb.koaerb(988);

                var hash = (value % (ulong)epeycb.koaerb(327)).ToString(epeyca.koaeqy(158109)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158089)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158080), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe20.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe20
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(989);
            if (value < (ulong)epeycb.koaerb(990))
            {
                if ((value % (ulong)epeycb.koaerb(991)) < (ulong)epeycb.koaerb(25))
                    value ^= (ulong)epeycb.koaerb(992);

                var hash = (value % (ulong)epeycb.koaerb(993)).ToString(epeyca.koaeqy(158129)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158125)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158161), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe21.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe21
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(994);
            if (value < (ulong)epeycb.koaerb(995))
            {
                if ((value % (ulong)epeycb.koaerb(440)) < (ulong)epeycb.koaerb(8))
                    value ^= (ulong)epeycb.koaerb(916);

                var hash = (value % (ulong)epeycb.koaerb(331)).ToString(epeyca.koaeqy(158145)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158207)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158181), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe22.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe22
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(996);
            if (value < (ulong)epeycb.koaerb(997))
            {
                if ((value % (ulong)epeycb.koaerb(998)) < (ulong)epeycb.koaerb(31))
                    value ^= (ulong)epeycb.koaerb(999);

                var hash = (value % (ulong)epeycb.koaerb(1000)).ToString(epeyca.koaeqy(157968)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158013)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158002), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe23.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe23
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            value %= (ulong)epeycb.koaerb(1001);
            if (value < (ulong)epeycb.koaerb(1002))
            {
                // The remainder divisor here is fetched with the same index as ValueProbe19's hash
                // divisor.
                if ((value % (ulong)epeycb.koaerb(327)) < (ulong)epeycb.koaerb(4))
                    value ^= (ulong)epeycb.koaerb(1003);

                var hash = (value % (ulong)epeycb.koaerb(41)).ToString(epeyca.koaeqy(157987)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(158031)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(158020), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return ValueProbe24.TryResolve(value, text, context, out result);
        }
    }
    internal static class ValueProbe24
    {
        internal static bool TryResolve(ulong value, string text, epexoq context, out string result)
        {
            // Last stage that can produce a formatted result itself; its modulus and optional XOR
            // set the final value handed onward.
            value %= (ulong)epeycb.koaerb(1004);
            if (value < (ulong)epeycb.koaerb(1005))
            {
                if ((value % (ulong)epeycb.koaerb(1006)) < (ulong)epeycb.koaerb(8))
                    value ^= (ulong)epeycb.koaerb(1007);

                var hash = (value % (ulong)epeycb.koaerb(1008)).ToString(epeyca.koaeqy(158048)).GetHashCode();
                if (string.Concat(hash.ToString(), epeyca.koaeqy(159388)).ToArray().Count() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(159383), value);
                    result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // When neither test passes here, the outcome, including result, comes entirely from
            // epexuj.rykjlu, which receives the value after all twenty-four reductions and any
            // XORs, together with the untouched text and context.
            return epexuj.rykjlu(value, text, context, out result);
        }
    }
}
