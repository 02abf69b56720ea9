/*
 * Runs a seed through a fixed chain of static stages. Each stage reduces the seed modulo a table
 * value, may XOR-mix it, and then either finishes early or passes the reduced seed to the next
 * stage. The Evaluate chain starts at SeedCheck01 and passes through SeedCheck18 with name and
 * kind untouched. It ends in SeedCheck19, which adds the current millisecond, checks a
 * process-wide latch and otherwise hands off to gthhuy.xcidqd. SeedNotifier starts a second, void
 * chain from a table seed through SeedRelay01 to SeedRelay07, and then to gthhod.dkjpun unless a
 * stage returns early. Every constant comes from the gthhyr.xrvecb and gthhyq.xrveby lookups, so
 * the branches taken depend on those tables and on string hash codes.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// First stage of the Evaluate chain and the one callers enter. The seed it forwards is already
/// reduced, so changing its divisor changes what every later stage receives.
/// </summary>
internal static class SeedCheck01
{
    /// <summary>
    /// On the early path it returns a table-derived flag and a formatted result. Otherwise it
    /// returns whatever the rest of the chain returns. The out parameter is assigned on both paths,
    /// as C# requires before returning.
    /// </summary>
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        // Reducing first bounds the seed below the divisor; for example, a seed of 23 with a
        // divisor of 7 becomes 2. A zero divisor would throw DivideByZeroException, and casting a
        // negative int to ulong wraps to a very large divisor in unchecked code.
        seed %= (ulong)gthhyr.xrvecb(580);
        // Only seeds under this second bound reach the early-exit test. Larger ones skip to the
        // forward call with the reduced, unmixed seed.
        if (seed < (ulong)gthhyr.xrvecb(581))
        {
            // The XOR happens only for some residues, and its result is kept, so the seed
            // forwarded to SeedCheck02 may be the mixed value; for example, 2 XOR 5 gives 7. The
            // mixed value is not reduced again here, so it can exceed the earlier bound.
            if (seed % (ulong)gthhyr.xrvecb(582) < (ulong)gthhyr.xrvecb(25)) seed ^= (ulong)gthhyr.xrvecb(583);
            // On .NET Core and later, string.GetHashCode is randomized per process. The same seed
            // can therefore give a different hash, and a different branch below, from one run to
            // the next.
            int hash = (seed % (ulong)gthhyr.xrvecb(584)).ToString(gthhyq.xrveby(111009)).GetHashCode();
            // ToArray().Count() is just the character count of the hash digits plus the looked-up
            // suffix. A negative hash adds a leading minus sign, which adds one character and can
            // flip this comparison.
            if ((hash.ToString() + gthhyq.xrveby(111000)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                // The format receives the current seed, which is the XOR-mixed value when mixing
                // happened.
                result = string.Format(gthhyq.xrveby(110995), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                // The return value is read from the table rather than written as a literal, so
                // callers get whatever that entry yields.
                return gthhyr.xrvecb(1) != 0;
            }
        }
        // name and kind are passed through unchanged; only SeedCheck19 and what it calls use them.
        return SeedCheck02.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Same shape as SeedCheck01 with its own table indices. It re-reduces SeedCheck01's output by a
/// different divisor, so reordering stages changes every later seed.
/// </summary>
internal static class SeedCheck02
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        // The incoming seed is either below the previous divisor or was raised by mixing, so this
        // reduction changes it only when it is at least this divisor.
        seed %= (ulong)gthhyr.xrvecb(585);
        if (seed < (ulong)gthhyr.xrvecb(586))
        {
            if (seed % (ulong)gthhyr.xrvecb(419) < (ulong)gthhyr.xrvecb(26)) seed ^= (ulong)gthhyr.xrvecb(587);
            int hash = (seed % (ulong)gthhyr.xrvecb(32)).ToString(gthhyq.xrveby(111083)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111077)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(111074), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        // Forwards the seed as reduced here, not the value this stage received.
        return SeedCheck03.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Third stage; it reads its mixing threshold from entry 27 and its XOR value from entry 590.
/// </summary>
internal static class SeedCheck03
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(588);
        if (seed < (ulong)gthhyr.xrvecb(589))
        {
            if (seed % (ulong)gthhyr.xrvecb(429) < (ulong)gthhyr.xrvecb(27)) seed ^= (ulong)gthhyr.xrvecb(590);
            int hash = (seed % (ulong)gthhyr.xrvecb(468)).ToString(gthhyq.xrveby(111052)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111041)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112182), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck04.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Fourth stage; its XOR value comes from entry 594, which SeedCheck06 also uses.
/// </summary>
internal static class SeedCheck04
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(591);
        if (seed < (ulong)gthhyr.xrvecb(592))
        {
            if (seed % (ulong)gthhyr.xrvecb(593) < (ulong)gthhyr.xrvecb(5)) seed ^= (ulong)gthhyr.xrvecb(594);
            int hash = (seed % (ulong)gthhyr.xrvecb(158)).ToString(gthhyq.xrveby(112160)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112155)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112144), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck05.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Fifth stage; it follows the same reduce, test and forward sequence with its own entries.
/// </summary>
internal static class SeedCheck05
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(595);
        if (seed < (ulong)gthhyr.xrvecb(596))
        {
            if (seed % (ulong)gthhyr.xrvecb(597) < (ulong)gthhyr.xrvecb(29)) seed ^= (ulong)gthhyr.xrvecb(598);
            int hash = (seed % (ulong)gthhyr.xrvecb(312)).ToString(gthhyq.xrveby(112253)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112244)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112239), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck06.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Sixth stage; it shares XOR entry 594 with SeedCheck04, so editing that entry affects both.
/// </summary>
internal static class SeedCheck06
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(599);
        if (seed < (ulong)gthhyr.xrvecb(600))
        {
            if (seed % (ulong)gthhyr.xrvecb(601) < (ulong)gthhyr.xrvecb(26)) seed ^= (ulong)gthhyr.xrvecb(594);
            int hash = (seed % (ulong)gthhyr.xrvecb(330)).ToString(gthhyq.xrveby(112214)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112208)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112200), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck07.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Seventh stage; it reads its mixing threshold from entry 31, as several later stages do.
/// </summary>
internal static class SeedCheck07
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(602);
        if (seed < (ulong)gthhyr.xrvecb(603))
        {
            if (seed % (ulong)gthhyr.xrvecb(604) < (ulong)gthhyr.xrvecb(31)) seed ^= (ulong)gthhyr.xrvecb(605);
            int hash = (seed % (ulong)gthhyr.xrvecb(606)).ToString(gthhyq.xrveby(112315)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112311)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112292), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck08.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Eighth stage; its XOR value comes from entry 249, outside the run of indices most stages use.
/// </summary>
internal static class SeedCheck08
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(607);
        if (seed < (ulong)gthhyr.xrvecb(608))
        {
            if (seed % (ulong)gthhyr.xrvecb(609) < (ulong)gthhyr.xrvecb(25)) seed ^= (ulong)gthhyr.xrvecb(249);
            int hash = (seed % (ulong)gthhyr.xrvecb(610)).ToString(gthhyq.xrveby(112273)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112264)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112259), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck09.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Ninth stage; it forwards to SeedCheck10 with the seed it reduced and possibly mixed.
/// </summary>
internal static class SeedCheck09
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(611);
        if (seed < (ulong)gthhyr.xrvecb(612))
        {
            if (seed % (ulong)gthhyr.xrvecb(613) < (ulong)gthhyr.xrvecb(27)) seed ^= (ulong)gthhyr.xrvecb(614);
            int hash = (seed % (ulong)gthhyr.xrvecb(615)).ToString(gthhyq.xrveby(112370)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112359)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112341), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck10.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Tenth stage; unlike most stages, its hash text and suffix are looked up from unrelated string
/// entries.
/// </summary>
internal static class SeedCheck10
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(616);
        if (seed < (ulong)gthhyr.xrvecb(617))
        {
            if (seed % (ulong)gthhyr.xrvecb(618) < (ulong)gthhyr.xrvecb(31)) seed ^= (ulong)gthhyr.xrvecb(619);
            int hash = (seed % (ulong)gthhyr.xrvecb(620)).ToString(gthhyq.xrveby(112326)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112441)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112438), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck11.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Eleventh stage; it follows the same reduce, test and forward sequence with its own entries.
/// </summary>
internal static class SeedCheck11
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(621);
        if (seed < (ulong)gthhyr.xrvecb(622))
        {
            if (seed % (ulong)gthhyr.xrvecb(623) < (ulong)gthhyr.xrvecb(31)) seed ^= (ulong)gthhyr.xrvecb(624);
            int hash = (seed % (ulong)gthhyr.xrvecb(625)).ToString(gthhyq.xrveby(112419)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112405)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112402), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck12.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Twelfth stage; it reduces the hashed value by entry 25, the same entry some stages use as a
/// mixing threshold.
/// </summary>
internal static class SeedCheck12
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(626);
        if (seed < (ulong)gthhyr.xrvecb(627))
        {
            if (seed % (ulong)gthhyr.xrvecb(340) < (ulong)gthhyr.xrvecb(25)) seed ^= (ulong)gthhyr.xrvecb(628);
            // The modulus here is table entry 25, so the hashed value is bounded by whatever that
            // entry holds.
            int hash = (seed % (ulong)gthhyr.xrvecb(25)).ToString(gthhyq.xrveby(112511)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112502)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112489), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck13.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Thirteenth stage; it forwards to SeedCheck14.
/// </summary>
internal static class SeedCheck13
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(629);
        if (seed < (ulong)gthhyr.xrvecb(630))
        {
            if (seed % (ulong)gthhyr.xrvecb(631) < (ulong)gthhyr.xrvecb(31)) seed ^= (ulong)gthhyr.xrvecb(632);
            int hash = (seed % (ulong)gthhyr.xrvecb(633)).ToString(gthhyq.xrveby(112466)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112453)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112572), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck14.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Fourteenth stage; its residue divisor comes from entry 63.
/// </summary>
internal static class SeedCheck14
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(634);
        if (seed < (ulong)gthhyr.xrvecb(635))
        {
            if (seed % (ulong)gthhyr.xrvecb(63) < (ulong)gthhyr.xrvecb(25)) seed ^= (ulong)gthhyr.xrvecb(636);
            int hash = (seed % (ulong)gthhyr.xrvecb(398)).ToString(gthhyq.xrveby(112551)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112542)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112529), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck15.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Fifteenth stage; it forwards to SeedCheck16 with its reduced seed.
/// </summary>
internal static class SeedCheck15
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(637);
        if (seed < (ulong)gthhyr.xrvecb(638))
        {
            if (seed % (ulong)gthhyr.xrvecb(303) < (ulong)gthhyr.xrvecb(31)) seed ^= (ulong)gthhyr.xrvecb(639);
            int hash = (seed % (ulong)gthhyr.xrvecb(640)).ToString(gthhyq.xrveby(112512)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112514)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112635), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck16.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Sixteenth stage; it hashes the seed modulo entry 2, which limits how many distinct hashes this
/// stage can produce.
/// </summary>
internal static class SeedCheck16
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(641);
        if (seed < (ulong)gthhyr.xrvecb(642))
        {
            if (seed % (ulong)gthhyr.xrvecb(643) < (ulong)gthhyr.xrvecb(26)) seed ^= (ulong)gthhyr.xrvecb(644);
            int hash = (seed % (ulong)gthhyr.xrvecb(2)).ToString(gthhyq.xrveby(112610)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(112606)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(112590), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck17.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Seventeenth stage; its mixing threshold comes from entry 28.
/// </summary>
internal static class SeedCheck17
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(645);
        if (seed < (ulong)gthhyr.xrvecb(646))
        {
            if (seed % (ulong)gthhyr.xrvecb(647) < (ulong)gthhyr.xrvecb(28)) seed ^= (ulong)gthhyr.xrvecb(648);
            int hash = (seed % (ulong)gthhyr.xrvecb(649)).ToString(gthhyq.xrveby(111664)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111659)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(111649), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck18.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Eighteenth and last forwarding stage before SeedCheck19.
/// </summary>
internal static class SeedCheck18
{
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        seed %= (ulong)gthhyr.xrvecb(650);
        if (seed < (ulong)gthhyr.xrvecb(651))
        {
            if (seed % (ulong)gthhyr.xrvecb(652) < (ulong)gthhyr.xrvecb(30)) seed ^= (ulong)gthhyr.xrvecb(653);
            int hash = (seed % (ulong)gthhyr.xrvecb(654)).ToString(gthhyq.xrveby(111632)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111628)).ToArray().Count() < gthhyr.xrvecb(4))
            {
                result = string.Format(gthhyq.xrveby(111621), seed);
                result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
                return gthhyr.xrvecb(1) != 0;
            }
        }
        return SeedCheck19.Evaluate(seed, name, kind, out result);
    }
}

/// <summary>
/// Final Evaluate stage and the only one that reads the clock or keeps state between calls.
/// </summary>
internal static class SeedCheck19
{
    /// <summary>
    /// Process-wide latch shared by every call. Once it is set to true it is never assigned again,
    /// so every later call takes the matched branch whatever the seed, name or kind.
    /// </summary>
    internal static bool matched;
    internal static bool Evaluate(ulong seed, string name, gthhlu kind, out string result)
    {
        // Adds 0 to 999 from the wall clock, so a seed of 100 becomes 100 to 1099 and identical
        // inputs can differ between calls. In unchecked code, ulong addition wraps silently.
        seed += (ulong)DateTime.Now.Millisecond;
        // Builds the seed's decimal digits followed by name and kind, formatted through a
        // looked-up pattern.
        string text = (seed.ToString() + string.Format(gthhyq.xrveby(111725), name, kind));
        // The comparison is evaluated only while the latch is still false, and its outcome becomes
        // the latch value.
        if (!matched) matched = text == seed.ToString(gthhyq.xrveby(111705));

        if (matched)
        {
            // The matched result formats kind alone; neither name nor the seed appears in it.
            result = string.Format(gthhyq.xrveby(111698), kind);
            result.Substring(gthhyr.xrvecb(1), result.Length - gthhyr.xrvecb(0));
            // Reads table entry 0 rather than entry 1, which the earlier stages' early returns
            // use, so this flag can differ from theirs.
            return gthhyr.xrvecb(0) != 0;
        }
        // Without a match, both the out string and the return value come from gthhuy.xcidqd,
        // called with the original name and kind.
        return gthhuy.xcidqd(name, kind, out result);
    }
}

/// <summary>
/// Entry point for the relay chain. It takes no seed from the caller and starts from table entry
/// 655 on every call.
/// </summary>
internal static class SeedNotifier
{
    public static void Notify(string name, gthhlu kind)
    {
        ulong seed = (ulong)gthhyr.xrvecb(655);
        // Starts at SeedRelay01. Because the chain returns nothing, the caller cannot tell whether
        // it ran to the end.
        SeedRelay01.Relay(seed, name, kind);
    }
}

/// <summary>
/// Relay stages mirror the Evaluate stages but return void. Passing the length test ends the chain
/// silently, so gthhod.dkjpun runs only when all seven stages forward.
/// </summary>
internal static class SeedRelay01
{
    internal static void Relay(ulong seed, string name, gthhlu kind)
    {
        seed %= (ulong)gthhyr.xrvecb(656);
        if (seed < (ulong)gthhyr.xrvecb(657))
        {
            // Mixing here depends on a residue threshold from entry 2. As in the Evaluate stages,
            // the mixed seed is not reduced again before forwarding.
            if (seed % (ulong)gthhyr.xrvecb(520) < (ulong)gthhyr.xrvecb(2)) seed ^= (ulong)gthhyr.xrvecb(658);
            int hash = (seed % (ulong)gthhyr.xrvecb(466)).ToString(gthhyq.xrveby(111687)).GetHashCode();
            // Returning here stops the chain without calling any later stage or gthhod.dkjpun.
            if ((hash.ToString() + gthhyq.xrveby(111807)).ToArray().Count() < gthhyr.xrvecb(4)) return;
        }
        // Forwards the reduced, possibly mixed seed; name and kind pass through unchanged.
        SeedRelay02.Relay(seed, name, kind);
    }
}

/// <summary>
/// Second relay stage; it re-reduces SeedRelay01's output by its own divisor.
/// </summary>
internal static class SeedRelay02
{
    internal static void Relay(ulong seed, string name, gthhlu kind)
    {
        seed %= (ulong)gthhyr.xrvecb(659);
        if (seed < (ulong)gthhyr.xrvecb(660))
        {
            if (seed % (ulong)gthhyr.xrvecb(661) < (ulong)gthhyr.xrvecb(29)) seed ^= (ulong)gthhyr.xrvecb(662);
            int hash = (seed % (ulong)gthhyr.xrvecb(663)).ToString(gthhyq.xrveby(111798)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111781)).ToArray().Count() < gthhyr.xrvecb(4)) return;
        }
        SeedRelay03.Relay(seed, name, kind);
    }
}

/// <summary>
/// Third relay stage; it has the same early-return effect with its own table entries.
/// </summary>
internal static class SeedRelay03
{
    internal static void Relay(ulong seed, string name, gthhlu kind)
    {
        seed %= (ulong)gthhyr.xrvecb(664);
        if (seed < (ulong)gthhyr.xrvecb(665))
        {
            if (seed % (ulong)gthhyr.xrvecb(246) < (ulong)gthhyr.xrvecb(26)) seed ^= (ulong)gthhyr.xrvecb(666);
            int hash = (seed % (ulong)gthhyr.xrvecb(667)).ToString(gthhyq.xrveby(111772)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111755)).ToArray().Count() < gthhyr.xrvecb(4)) return;
        }
        SeedRelay04.Relay(seed, name, kind);
    }
}

/// <summary>
/// Fourth relay stage; it forwards to SeedRelay05.
/// </summary>
internal static class SeedRelay04
{
    internal static void Relay(ulong seed, string name, gthhlu kind)
    {
        seed %= (ulong)gthhyr.xrvecb(668);
        if (seed < (ulong)gthhyr.xrvecb(669))
        {
            if (seed % (ulong)gthhyr.xrvecb(217) < (ulong)gthhyr.xrvecb(30)) seed ^= (ulong)gthhyr.xrvecb(670);
            int hash = (seed % (ulong)gthhyr.xrvecb(671)).ToString(gthhyq.xrveby(111744)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111868)).ToArray().Count() < gthhyr.xrvecb(4)) return;
        }
        SeedRelay05.Relay(seed, name, kind);
    }
}

/// <summary>
/// Fifth relay stage; it forwards to SeedRelay06.
/// </summary>
internal static class SeedRelay05
{
    internal static void Relay(ulong seed, string name, gthhlu kind)
    {
        seed %= (ulong)gthhyr.xrvecb(672);
        if (seed < (ulong)gthhyr.xrvecb(673))
        {
            if (seed % (ulong)gthhyr.xrvecb(674) < (ulong)gthhyr.xrvecb(29)) seed ^= (ulong)gthhyr.xrvecb(675);
            int hash = (seed % (ulong)gthhyr.xrvecb(676)).ToString(gthhyq.xrveby(111861)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111840)).ToArray().Count() < gthhyr.xrvecb(4)) return;
        }
        SeedRelay06.Relay(seed, name, kind);
    }
}

/// <summary>
/// Sixth relay stage; its mixing threshold comes from entry 5.
/// </summary>
internal static class SeedRelay06
{
    internal static void Relay(ulong seed, string name, gthhlu kind)
    {
        seed %= (ulong)gthhyr.xrvecb(677);
        if (seed < (ulong)gthhyr.xrvecb(678))
        {
            if (seed % (ulong)gthhyr.xrvecb(679) < (ulong)gthhyr.xrvecb(5)) seed ^= (ulong)gthhyr.xrvecb(680);
            int hash = (seed % (ulong)gthhyr.xrvecb(222)).ToString(gthhyq.xrveby(111835)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111814)).ToArray().Count() < gthhyr.xrvecb(4)) return;
        }
        SeedRelay07.Relay(seed, name, kind);
    }
}

/// <summary>
/// Last relay stage; only seeds that pass through it without an early return reach gthhod.dkjpun.
/// </summary>
internal static class SeedRelay07
{
    internal static void Relay(ulong seed, string name, gthhlu kind)
    {
        seed %= (ulong)gthhyr.xrvecb(681);
        if (seed < (ulong)gthhyr.xrvecb(682))
        {
            if (seed % (ulong)gthhyr.xrvecb(37) < (ulong)gthhyr.xrvecb(27)) seed ^= (ulong)gthhyr.xrvecb(683);
            int hash = (seed % (ulong)gthhyr.xrvecb(684)).ToString(gthhyq.xrveby(111935)).GetHashCode();
            if ((hash.ToString() + gthhyq.xrveby(111931)).ToArray().Count() < gthhyr.xrvecb(4)) return;
        }
        // Passes gthhod.dkjpun the seed as reduced and possibly mixed by all seven stages, not the
        // starting table value, along with name and kind.
        gthhod.dkjpun(seed, name, kind);
    }
}
