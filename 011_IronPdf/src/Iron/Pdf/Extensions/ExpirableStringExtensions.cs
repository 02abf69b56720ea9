/*
 * Runs a chain of twenty static Run methods. Each takes a seed, a key and a LicenseInfo, and
 * yields a bool plus an out string. KeyCheck01 through KeyCheck19 each reduce the seed by a
 * modulus from Numbers.Get, may XOR it, and test the length of a hashed string. When that test
 * passes, a stage formats a result and returns; otherwise it hands the updated seed to the next
 * stage. KeyCheck20 ends the chain: it mixes in the current millisecond, consults a process-wide
 * Matched flag, and defers to LicenseVerifier.Verify while that flag is unset. Entering at
 * KeyCheck01 applies every reduction in sequence, while entering at a later stage skips the
 * earlier ones.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// First stage of the chain; it and KeyCheck02 to KeyCheck19 share one shape and differ only in
/// which Numbers and Texts entries they read and which stage they call next.
/// </summary>
internal static class KeyCheck01
{
    /// <summary>
    /// The caller's bool and result come either from this stage's own early branch or from whatever
    /// the rest of the chain returns; key and info pass through untouched until KeyCheck20.
    /// </summary>
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        // Reducing first keeps the seed below the modulus, so every comparison after it works on
        // that remainder. A zero from Numbers.Get here would throw DivideByZeroException, since
        // ulong modulo by zero is not allowed.
        seed %= (ulong)Numbers.Get(496);
        // Only seeds under this threshold reach the hash test; larger ones skip straight to the
        // next stage, carrying the reduced value.
        if (seed < (ulong)Numbers.Get(460))
        {
            // The XOR changes the seed variable itself, so the altered value is what the next
            // stage receives even when the length test below fails.
            if (seed % (ulong)Numbers.Get(497) < (ulong)Numbers.Get(18)) seed ^= (ulong)Numbers.Get(498);
            // The remainder is formatted with a format string from Texts and then hashed. On .NET
            // Core and later, string hash codes are randomized per process, so this value can
            // differ between runs for the same seed.
            var hash = (seed % (ulong)Numbers.Get(492)).ToString(Texts.Get(85079)).GetHashCode();
            // The hash's decimal form is 1 to 11 characters long; for example, -2147483648 has 11.
            // The Texts suffix then adds its own characters, and the stage returns early only when
            // the total is below Numbers.Get(4).
            if ((hash.ToString() + Texts.Get(85036)).ToArray().Count() < Numbers.Get(4))
            {
                // The result embeds the seed as reduced and possibly XORed above, not the value
                // the caller passed in.
                result = string.Format(Texts.Get(85044), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                // The outcome is whatever Numbers.Get(1) != 0 yields, so this branch's return
                // value is fixed by that table entry and not by the key.
                return Numbers.Get(1) != 0;
            }
        }

        // Falling through passes the already-reduced seed, so KeyCheck02 applies its own modulus
        // to this remainder rather than to the caller's seed.
        return KeyCheck02.Run(seed, key, info, out result);
    }
}

/// <summary>
/// Second stage, with the same steps as KeyCheck01 applied to its own table entries; it forwards to
/// KeyCheck03.
/// </summary>
internal static class KeyCheck02
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        // Suppose KeyCheck01 handed over 40 and this modulus is 100. Then 40 % 100 leaves 40, so a
        // stage narrows the seed only when its modulus is at or below the incoming value.
        seed %= (ulong)Numbers.Get(499);
        if (seed < (ulong)Numbers.Get(500))
        {
            // An XOR can lift the seed above the previous modulus; for example, 5 ^ 1024 = 1029.
            // The next stage's reduction may then change the value again.
            if (seed % (ulong)Numbers.Get(501) < (ulong)Numbers.Get(5)) seed ^= (ulong)Numbers.Get(502);
            // Numbers.Get(503) also serves as the XOR-test divisor in KeyProbe04, so changing that
            // entry affects both chains.
            var hash = (seed % (ulong)Numbers.Get(503)).ToString(Texts.Get(85019)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85008)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85227), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        // The seed passed on here has been through two reductions and up to two XORs.
        return KeyCheck03.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck03
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        // As in every stage, this modulus and the threshold below are separate table entries;
        // editing one index affects only the stages that read it.
        seed %= (ulong)Numbers.Get(504);
        if (seed < (ulong)Numbers.Get(505))
        {
            // Numbers.Get(506) is also the divisor in KeyCheck08's XOR test, so a change to that
            // entry shifts both stages.
            if (seed % (ulong)Numbers.Get(506) < (ulong)Numbers.Get(88)) seed ^= (ulong)Numbers.Get(507);
            var hash = (seed % (ulong)Numbers.Get(508)).ToString(Texts.Get(85198)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85191)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85214), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        // Forwards to KeyCheck04 with the seed as modified by this stage.
        return KeyCheck04.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck04
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(509);
        // This stage takes its threshold from Numbers.Get(14), so only remainders below that entry
        // reach the hash test.
        if (seed < (ulong)Numbers.Get(14))
        {
            if (seed % (ulong)Numbers.Get(510) < (ulong)Numbers.Get(88)) seed ^= (ulong)Numbers.Get(511);
            var hash = (seed % (ulong)Numbers.Get(512)).ToString(Texts.Get(85166)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85181)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85172), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        // Forwards to KeyCheck05.
        return KeyCheck05.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck05
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(513);
        if (seed < (ulong)Numbers.Get(514))
        {
            // Here Numbers.Get(4) is both the XOR cut-off and, two lines down, the length bound,
            // so changing it alters two tests at once; KeyCheck09 and KeyCheck13 use it the same
            // way.
            if (seed % (ulong)Numbers.Get(515) < (ulong)Numbers.Get(4)) seed ^= (ulong)Numbers.Get(516);
            var hash = (seed % (ulong)Numbers.Get(314)).ToString(Texts.Get(85147)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85136)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85867), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        // Forwards to KeyCheck06.
        return KeyCheck06.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck06
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(517);
        if (seed < (ulong)Numbers.Get(518))
        {
            // Numbers.Get(30) is the XOR cut-off here and in KeyCheck14.
            if (seed % (ulong)Numbers.Get(519) < (ulong)Numbers.Get(30)) seed ^= (ulong)Numbers.Get(520);
            var hash = (seed % (ulong)Numbers.Get(521)).ToString(Texts.Get(85839)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85828)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85855), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        // Forwards to KeyCheck07.
        return KeyCheck07.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck07
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(522);
        if (seed < (ulong)Numbers.Get(523))
        {
            // Numbers.Get(18) is the XOR cut-off shared with KeyCheck01, KeyCheck08, KeyCheck12
            // and KeyCheck17.
            if (seed % (ulong)Numbers.Get(35) < (ulong)Numbers.Get(18)) seed ^= (ulong)Numbers.Get(524);
            var hash = (seed % (ulong)Numbers.Get(525)).ToString(Texts.Get(85811)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85768)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85760), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck08.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck08
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(526);
        if (seed < (ulong)Numbers.Get(527))
        {
            // This XOR test reuses KeyCheck03's divisor, Numbers.Get(506), but with a different
            // cut-off and XOR value.
            if (seed % (ulong)Numbers.Get(506) < (ulong)Numbers.Get(18)) seed ^= (ulong)Numbers.Get(528);
            var hash = (seed % (ulong)Numbers.Get(529)).ToString(Texts.Get(85988)).GetHashCode();
            if ((hash.ToString() + Texts.Get(86013)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(86004), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        // Forwards to KeyCheck09.
        return KeyCheck09.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck09
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(530);
        if (seed < (ulong)Numbers.Get(531))
        {
            // The XOR test divides by Numbers.Get(193) and compares against Numbers.Get(4), which
            // also bounds the length test.
            if (seed % (ulong)Numbers.Get(193) < (ulong)Numbers.Get(4)) seed ^= (ulong)Numbers.Get(532);
            var hash = (seed % (ulong)Numbers.Get(533)).ToString(Texts.Get(85957)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85930)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85933), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck10.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck10
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        // The modulus comes from Numbers.Get(57) and the hash modulus from Numbers.Get(60), both
        // lower indices than most stages use.
        seed %= (ulong)Numbers.Get(57);
        if (seed < (ulong)Numbers.Get(534))
        {
            if (seed % (ulong)Numbers.Get(535) < (ulong)Numbers.Get(8)) seed ^= (ulong)Numbers.Get(536);
            var hash = (seed % (ulong)Numbers.Get(60)).ToString(Texts.Get(85936)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85897)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85888), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck11.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck11
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(537);
        if (seed < (ulong)Numbers.Get(538))
        {
            // The XOR test divides by Numbers.Get(295), and Numbers.Get(64) is the cut-off.
            if (seed % (ulong)Numbers.Get(295) < (ulong)Numbers.Get(64)) seed ^= (ulong)Numbers.Get(539);
            var hash = (seed % (ulong)Numbers.Get(338)).ToString(Texts.Get(85606)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85626)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85573), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck12.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck12
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(540);
        if (seed < (ulong)Numbers.Get(541))
        {
            if (seed % (ulong)Numbers.Get(542) < (ulong)Numbers.Get(18)) seed ^= (ulong)Numbers.Get(543);
            // The hash modulus here is Numbers.Get(66).
            var hash = (seed % (ulong)Numbers.Get(66)).ToString(Texts.Get(85544)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85537)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85560), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck13.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck13
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(544);
        if (seed < (ulong)Numbers.Get(545))
        {
            // This is the third stage whose XOR cut-off is Numbers.Get(4).
            if (seed % (ulong)Numbers.Get(546) < (ulong)Numbers.Get(4)) seed ^= (ulong)Numbers.Get(547);
            var hash = (seed % (ulong)Numbers.Get(250)).ToString(Texts.Get(85532)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85525)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85740), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck14.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck14
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(548);
        if (seed < (ulong)Numbers.Get(549))
        {
            // The XOR value comes from Numbers.Get(468).
            if (seed % (ulong)Numbers.Get(550) < (ulong)Numbers.Get(30)) seed ^= (ulong)Numbers.Get(468);
            var hash = (seed % (ulong)Numbers.Get(551)).ToString(Texts.Get(85756)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85698)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85701), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck15.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck15
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(552);
        if (seed < (ulong)Numbers.Get(553))
        {
            // Numbers.Get(88) is the XOR cut-off here and in KeyCheck03, KeyCheck04, KeyCheck16
            // and KeyCheck19.
            if (seed % (ulong)Numbers.Get(554) < (ulong)Numbers.Get(88)) seed ^= (ulong)Numbers.Get(555);
            var hash = (seed % (ulong)Numbers.Get(556)).ToString(Texts.Get(85675)).GetHashCode();
            if ((hash.ToString() + Texts.Get(85664)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(85641), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck16.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck16
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(557);
        if (seed < (ulong)Numbers.Get(558))
        {
            // The XOR test divides by Numbers.Get(483).
            if (seed % (ulong)Numbers.Get(483) < (ulong)Numbers.Get(88)) seed ^= (ulong)Numbers.Get(559);
            var hash = (seed % (ulong)Numbers.Get(560)).ToString(Texts.Get(84326)).GetHashCode();
            if ((hash.ToString() + Texts.Get(84346)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(84292), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck17.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck17
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(561);
        if (seed < (ulong)Numbers.Get(562))
        {
            // The XOR test divides by Numbers.Get(563) against the shared Numbers.Get(18) cut-off.
            if (seed % (ulong)Numbers.Get(563) < (ulong)Numbers.Get(18)) seed ^= (ulong)Numbers.Get(564);
            var hash = (seed % (ulong)Numbers.Get(565)).ToString(Texts.Get(84267)).GetHashCode();
            if ((hash.ToString() + Texts.Get(84256)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(84283), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck18.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck18
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(566);
        if (seed < (ulong)Numbers.Get(567))
        {
            // This test divides by Numbers.Get(84), cuts off at Numbers.Get(8), and XORs with
            // Numbers.Get(431).
            if (seed % (ulong)Numbers.Get(84) < (ulong)Numbers.Get(8)) seed ^= (ulong)Numbers.Get(431);
            var hash = (seed % (ulong)Numbers.Get(568)).ToString(Texts.Get(84255)).GetHashCode();
            if ((hash.ToString() + Texts.Get(84244)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(84463), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        return KeyCheck19.Run(seed, key, info, out result);
    }
}

internal static class KeyCheck19
{
    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        seed %= (ulong)Numbers.Get(569);
        if (seed < (ulong)Numbers.Get(570))
        {
            // This is the last stage with the shared reduction shape; its fall-through below
            // reaches the one stage that differs.
            if (seed % (ulong)Numbers.Get(571) < (ulong)Numbers.Get(88)) seed ^= (ulong)Numbers.Get(572);
            var hash = (seed % (ulong)Numbers.Get(573)).ToString(Texts.Get(84419)).GetHashCode();
            if ((hash.ToString() + Texts.Get(84441)).ToArray().Count() < Numbers.Get(4))
            {
                result = string.Format(Texts.Get(84432), seed);
                result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
                return Numbers.Get(1) != 0;
            }
        }

        // KeyCheck20 receives a seed that has passed through nineteen reductions.
        return KeyCheck20.Run(seed, key, info, out result);
    }
}

/// <summary>
/// Final stage. Unlike the others it keeps state across calls, and it is the only stage that
/// reaches LicenseVerifier.Verify.
/// </summary>
internal static class KeyCheck20
{
    /// <summary>
    /// Process-wide flag shared by every call. Once it becomes true, nothing in this code sets it
    /// back, so every later call takes the early branch.
    /// </summary>
    internal static bool Matched;

    internal static bool Run(ulong seed, string key, LicenseInfo info, out string result)
    {
        // DateTime.Now.Millisecond is 0 to 999, so the same inputs can yield different seeds from
        // call to call; for example, 40 at millisecond 250 becomes 290.
        seed += (ulong)DateTime.Now.Millisecond;
        // combined is the seed's plain decimal digits followed by key and info rendered through a
        // Texts pattern; string.Format renders info through its ToString.
        var combined = seed.ToString() + string.Format(Texts.Get(84407), key, info);
        // The comparison runs only while Matched is false. After the first match, the seed and key
        // are no longer compared at all.
        if (!Matched)
            Matched = combined == seed.ToString(Texts.Get(84380));

        // When Matched is true, the key never reaches LicenseVerifier.Verify, and the result is
        // built from info alone.
        if (Matched)
        {
            result = string.Format(Texts.Get(84370), info);
            result.Substring(Numbers.Get(1), result.Length - Numbers.Get(0));
            // This branch returns Numbers.Get(0) != 0, a different table entry from the
            // Numbers.Get(1) used by the earlier stages' early returns.
            return Numbers.Get(0) != 0;
        }

        // Reached only while Matched is false. The bool and result come entirely from
        // LicenseVerifier.Verify, and the seed is dropped here.
        return LicenseVerifier.Verify(key, info, out result);
    }
}
