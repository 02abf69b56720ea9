/*
 * Two chains of static classes pass a 64-bit seed along by fixed forwarding. ValidationStep01 to
 * ValidationStep20 each reduce the seed with integer constants from ufckfy.lutvtr and strings from
 * ufckfx.lutvto. Each of those steps may stop early with a formatted message and a boolean;
 * otherwise it hands the reduced seed, the key, the kind and the out message to the next step, and
 * the last step, ValidationStep21, ends in ufckcb.getvdv. RelayEntry.Start feeds a second,
 * three-step chain that returns nothing and either stops quietly or ends in ufcjvc.vjlwcw. Key and
 * kind are only carried along until the last steps, and the one piece of state kept between calls
 * is the static matched flag of ValidationStep21.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// First link of the validation chain; it keeps no state of its own, so its behaviour depends only
/// on the seed it is given and the table values.
/// </summary>
internal static class ValidationStep01
{
    /// <summary>
    /// Returns either this step's early verdict or whatever the later steps return. The out message
    /// is assigned on both paths: here on the early exit, otherwise by the next step's out
    /// argument.
    /// </summary>
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        // Reducing first keeps the seed below this modulus. For example, a seed of 1000 with a
        // modulus of 7 becomes 6. A modulus of zero would make this ulong remainder throw
        // DivideByZeroException.
        seed %= (ulong)ufckfy.lutvtr(572);
        // Only seeds below this bound try the early exit; any other seed goes straight to the next
        // step with its reduced value unchanged.
        if (seed < (ulong)ufckfy.lutvtr(573))
        {
            // When the seed's remainder by one constant falls below another, the seed is XORed
            // with a third. The changed seed is also what every later step receives, so this
            // choice affects the rest of the chain, not just the hash below.
            if (seed % (ulong)ufckfy.lutvtr(574) <
                (ulong)ufckfy.lutvtr(56)) seed ^= (ulong)ufckfy.lutvtr(575);
            // hash comes from formatting a second remainder with a table format string and taking
            // that string's GetHashCode. On .NET Core string hash codes are randomized per
            // process, so the value can change between runs. A malformed format string throws
            // FormatException here.
            int hash = (seed % (ulong)ufckfy.lutvtr(576)).ToString(
                        ufckfx
                           .lutvto(114589))
                    .GetHashCode();
            // Counting the characters of the joined string is its length. An int prints as 1 to 11
            // characters (-2147483648 has 11), so a hash of -42 gives 3 characters plus the suffix
            // length, which is then compared with ufckfy.lutvtr(5).
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114577))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                // On the early exit the message is built from a table format string and the
                // current seed, so it carries the reduced and possibly XORed value.
                message = string.Format(ufckfx.lutvto(114575),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                // The verdict here depends only on whether ufckfy.lutvtr(1) is nonzero, not on the
                // key or kind, which this step never reads.
                return ufckfy.lutvtr(1) != 0;
            }
        }

        // Otherwise the reduced seed and the unchanged key, kind and out message go to the next
        // step, whose result becomes this step's result.
        return ValidationStep02.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Second link. It has the same shape as the first but its own modulus, bound, XOR mask and
/// strings, and it works on the seed already reduced by ValidationStep01.
/// </summary>
internal static class ValidationStep02
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(577);
        if (seed < (ulong)ufckfy.lutvtr(578))
        {
            if (seed % (ulong)ufckfy.lutvtr(579) <
                (ulong)ufckfy.lutvtr(56)) seed ^= (ulong)ufckfy.lutvtr(580);
            // The hash remainder here uses ufckfy.lutvtr(46), an index that also serves as the
            // XOR-test bound in steps nine, twelve, thirteen, fifteen and seventeen.
            int hash = (seed % (ulong)ufckfy.lutvtr(46)).ToString(
                        ufckfx
                           .lutvto(114610))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114603))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114594),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        // Unless an XOR mask raised it, the seed passed on is below this step's modulus, because
        // the remainder above was taken just before.
        return ValidationStep03.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Third link; it runs only when neither earlier step exited.
/// </summary>
internal static class ValidationStep03
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(581);
        if (seed < (ulong)ufckfy.lutvtr(582))
        {
            // The XOR test here compares against ufckfy.lutvtr(37) instead of the lutvtr(56) used
            // by the first two steps.
            if (seed % (ulong)ufckfy.lutvtr(583) <
                (ulong)ufckfy.lutvtr(37)) seed ^= (ulong)ufckfy.lutvtr(584);
            int hash = (seed % (ulong)ufckfy.lutvtr(585)).ToString(
                        ufckfx
                           .lutvto(114645))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114638))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114629),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep04.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Fourth link, with the same reduce, test, hash and exit sequence.
/// </summary>
internal static class ValidationStep04
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(586);
        if (seed < (ulong)ufckfy.lutvtr(587))
        {
            // Here the XOR-test divisor is ufckfy.lutvtr(421) and the bound is ufckfy.lutvtr(38);
            // the same bound index returns in steps eight and eighteen.
            if (seed % (ulong)ufckfy.lutvtr(421) <
                (ulong)ufckfy.lutvtr(38)) seed ^= (ulong)ufckfy.lutvtr(588);
            int hash = (seed % (ulong)ufckfy.lutvtr(101)).ToString(
                        ufckfx
                           .lutvto(114679))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114657))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114458),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep05.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Fifth link; its early-exit message, when taken, again reports the seed as reduced by this step.
/// </summary>
internal static class ValidationStep05
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(589);
        if (seed < (ulong)ufckfy.lutvtr(590))
        {
            if (seed % (ulong)ufckfy.lutvtr(431) <
                (ulong)ufckfy.lutvtr(56)) seed ^= (ulong)ufckfy.lutvtr(591);
            int hash = (seed % (ulong)ufckfy.lutvtr(469)).ToString(
                        ufckfx
                           .lutvto(114491))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114495))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114487),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep06.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Sixth link in the chain.
/// </summary>
internal static class ValidationStep06
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(592);
        if (seed < (ulong)ufckfy.lutvtr(593))
        {
            // This step's XOR mask, ufckfy.lutvtr(595), is also the mask of step eight. When both
            // steps apply it, the seed may land on related values, depending on the reductions in
            // between.
            if (seed % (ulong)ufckfy.lutvtr(594) <
                (ulong)ufckfy.lutvtr(4)) seed ^= (ulong)ufckfy.lutvtr(595);
            int hash = (seed % (ulong)ufckfy.lutvtr(163)).ToString(
                        ufckfx
                           .lutvto(114471))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114512))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114505),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep07.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Seventh link.
/// </summary>
internal static class ValidationStep07
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(596);
        if (seed < (ulong)ufckfy.lutvtr(597))
        {
            // The XOR bound ufckfy.lutvtr(107) is also the bound used by RelayStep02.
            if (seed % (ulong)ufckfy.lutvtr(598) <
                (ulong)ufckfy.lutvtr(107)) seed ^= (ulong)ufckfy.lutvtr(599);
            int hash = (seed % (ulong)ufckfy.lutvtr(316)).ToString(
                        ufckfx
                           .lutvto(114547))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114540))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114531),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep08.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Eighth link; its mask is shared with step six, as noted there.
/// </summary>
internal static class ValidationStep08
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(600);
        if (seed < (ulong)ufckfy.lutvtr(601))
        {
            if (seed % (ulong)ufckfy.lutvtr(602) <
                (ulong)ufckfy.lutvtr(38)) seed ^= (ulong)ufckfy.lutvtr(595);
            int hash = (seed % (ulong)ufckfy.lutvtr(334)).ToString(
                        ufckfx
                           .lutvto(114326))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114306))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114353),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep09.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Ninth link.
/// </summary>
internal static class ValidationStep09
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(603);
        if (seed < (ulong)ufckfy.lutvtr(604))
        {
            if (seed % (ulong)ufckfy.lutvtr(605) <
                (ulong)ufckfy.lutvtr(46)) seed ^= (ulong)ufckfy.lutvtr(606);
            int hash = (seed % (ulong)ufckfy.lutvtr(607)).ToString(
                        ufckfx
                           .lutvto(114340))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114398))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114391),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep10.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Tenth link.
/// </summary>
internal static class ValidationStep10
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(608);
        if (seed < (ulong)ufckfy.lutvtr(609))
        {
            // The mask here is ufckfy.lutvtr(253), taken from a lower index range than the masks
            // of the neighbouring steps.
            if (seed % (ulong)ufckfy.lutvtr(610) <
                (ulong)ufckfy.lutvtr(37)) seed ^= (ulong)ufckfy.lutvtr(253);
            int hash = (seed % (ulong)ufckfy.lutvtr(611)).ToString(
                        ufckfx
                           .lutvto(114417))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114410))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114403),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep11.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Eleventh link.
/// </summary>
internal static class ValidationStep11
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(612);
        if (seed < (ulong)ufckfy.lutvtr(613))
        {
            if (seed % (ulong)ufckfy.lutvtr(614) <
                (ulong)ufckfy.lutvtr(56)) seed ^= (ulong)ufckfy.lutvtr(615);
            int hash = (seed % (ulong)ufckfy.lutvtr(616)).ToString(
                        ufckfx
                           .lutvto(114183))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114224))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114217),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep12.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Twelfth link.
/// </summary>
internal static class ValidationStep12
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(617);
        if (seed < (ulong)ufckfy.lutvtr(618))
        {
            if (seed % (ulong)ufckfy.lutvtr(619) <
                (ulong)ufckfy.lutvtr(46)) seed ^= (ulong)ufckfy.lutvtr(620);
            int hash = (seed % (ulong)ufckfy.lutvtr(621)).ToString(
                        ufckfx
                           .lutvto(114257))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(114261))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(114252),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep13.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Thirteenth link; its strings come from a lower range of ufckfx.lutvto indices than those of the
/// other steps.
/// </summary>
internal static class ValidationStep13
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(622);
        if (seed < (ulong)ufckfy.lutvtr(623))
        {
            if (seed % (ulong)ufckfy.lutvtr(624) <
                (ulong)ufckfy.lutvtr(46)) seed ^= (ulong)ufckfy.lutvtr(625);
            int hash = (seed % (ulong)ufckfy.lutvtr(626)).ToString(
                        ufckfx
                           .lutvto(107644))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(107634))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(107625),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep14.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Fourteenth link.
/// </summary>
internal static class ValidationStep14
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(627);
        if (seed < (ulong)ufckfy.lutvtr(628))
        {
            if (seed % (ulong)ufckfy.lutvtr(344) <
                (ulong)ufckfy.lutvtr(37)) seed ^= (ulong)ufckfy.lutvtr(629);
            // The hash divisor is ufckfy.lutvtr(37), the same index as this step's XOR bound, so
            // the number formatted here is below that bound.
            int hash = (seed % (ulong)ufckfy.lutvtr(37)).ToString(
                        ufckfx
                           .lutvto(113562))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(113553))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(113546),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep15.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Fifteenth link.
/// </summary>
internal static class ValidationStep15
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(630);
        if (seed < (ulong)ufckfy.lutvtr(631))
        {
            if (seed % (ulong)ufckfy.lutvtr(632) <
                (ulong)ufckfy.lutvtr(46)) seed ^= (ulong)ufckfy.lutvtr(633);
            int hash = (seed % (ulong)ufckfy.lutvtr(634)).ToString(
                        ufckfx
                           .lutvto(113591))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(113581))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(113625),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep16.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Sixteenth link.
/// </summary>
internal static class ValidationStep16
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(635);
        if (seed < (ulong)ufckfy.lutvtr(636))
        {
            // The XOR-test divisor is ufckfy.lutvtr(23), one of the lowest indices used for a
            // divisor in this chain.
            if (seed % (ulong)ufckfy.lutvtr(23) <
                (ulong)ufckfy.lutvtr(37)) seed ^= (ulong)ufckfy.lutvtr(637);
            int hash = (seed % (ulong)ufckfy.lutvtr(402)).ToString(
                        ufckfx
                           .lutvto(113609))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(113651))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(113642),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep17.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Seventeenth link.
/// </summary>
internal static class ValidationStep17
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(638);
        if (seed < (ulong)ufckfy.lutvtr(639))
        {
            if (seed % (ulong)ufckfy.lutvtr(307) <
                (ulong)ufckfy.lutvtr(46)) seed ^= (ulong)ufckfy.lutvtr(640);
            int hash = (seed % (ulong)ufckfy.lutvtr(641)).ToString(
                        ufckfx
                           .lutvto(113435))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(113439))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(113470),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep18.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Eighteenth link.
/// </summary>
internal static class ValidationStep18
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(642);
        if (seed < (ulong)ufckfy.lutvtr(643))
        {
            if (seed % (ulong)ufckfy.lutvtr(644) <
                (ulong)ufckfy.lutvtr(38)) seed ^= (ulong)ufckfy.lutvtr(645);
            // The hash divisor is ufckfy.lutvtr(2), which RelayStep01 also uses as its XOR bound.
            int hash = (seed % (ulong)ufckfy.lutvtr(2)).ToString(
                        ufckfx
                           .lutvto(113455))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(113443))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(113474),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep19.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Nineteenth link.
/// </summary>
internal static class ValidationStep19
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(646);
        if (seed < (ulong)ufckfy.lutvtr(647))
        {
            // The XOR bound here is ufckfy.lutvtr(28), used nowhere else in the chain.
            if (seed % (ulong)ufckfy.lutvtr(648) <
                (ulong)ufckfy.lutvtr(28)) seed ^= (ulong)ufckfy.lutvtr(649);
            int hash = (seed % (ulong)ufckfy.lutvtr(650)).ToString(
                        ufckfx
                           .lutvto(113523))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(113527))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(113508),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        return ValidationStep20.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Twentieth and last arithmetic link; the step after it works in a different way.
/// </summary>
internal static class ValidationStep20
{
    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        seed %= (ulong)ufckfy.lutvtr(651);
        if (seed < (ulong)ufckfy.lutvtr(652))
        {
            if (seed % (ulong)ufckfy.lutvtr(653) <
                (ulong)ufckfy.lutvtr(40)) seed ^= (ulong)ufckfy.lutvtr(654);
            int hash = (seed % (ulong)ufckfy.lutvtr(655)).ToString(
                        ufckfx
                           .lutvto(113301))
                    .GetHashCode();
            if (string.Concat(hash.ToString(), ufckfx.lutvto(113338))
                      .ToCharArray()
                      .Count() <
                ufckfy.lutvtr(5))
            {
                message = string.Format(ufckfx.lutvto(113320),
                    seed);
                message.Substring(ufckfy.lutvtr(1),
                    message.Length -
                    ufckfy.lutvtr(0));
                return ufckfy.lutvtr(1) != 0;
            }
        }

        // The seed handed on here has passed through twenty reductions, but ValidationStep21 only
        // adds to it and turns it into text.
        return ValidationStep21.Check(
            seed,
            key,
            kind,
            out message);
    }
}

/// <summary>
/// Final validation link. Instead of modular reduction it mixes in the clock and a static flag,
/// then defers to ufckcb.getvdv.
/// </summary>
internal static class ValidationStep21
{
    /// <summary>
    /// Shared by all calls in the process. Once it becomes true, nothing here resets it, so every
    /// later call takes the matched branch without comparing again.
    /// </summary>
    internal static bool matched;

    internal static bool Check(ulong seed, string key, ufcjsx kind, out string message)
    {
        // Adds the current millisecond of the local clock (0 to 999), so the same inputs can give
        // different seeds on different calls. The ulong addition wraps silently in the default
        // unchecked context.
        seed += (ulong)DateTime.Now.Millisecond;

        // combined is the seed's decimal text followed by the key and kind formatted through a
        // table string.
        string combined = String.Concat(seed.ToString(),
            string.Format(ufckfx.lutvto(113353), key, kind));

        // The comparison only runs while matched is false. It checks combined against the seed
        // formatted with another table string, and a true result is kept for later calls.
        if (matched == false) matched = combined == seed.ToString(ufckfx.lutvto(113405));

        if (matched)
        {
            // On a match the message is formatted from kind alone; neither the key nor the seed
            // appears in it.
            message = string.Format(ufckfx.lutvto(113177),
                kind);
            message.Substring(ufckfy.lutvtr(1),
                message.Length -
                ufckfy.lutvtr(0));
            // The result here is whether ufckfy.lutvtr(0) is nonzero. This index differs from the
            // lutvtr(1) used by the early exits of the earlier steps.
            return ufckfy.lutvtr(0) != 0;
        }

        // Without a match, both the boolean and the message come from ufckcb.getvdv with the
        // original key and kind. The accumulated seed is dropped at this point.
        return ufckcb.getvdv(key, kind, out message);
    }
}

/// <summary>
/// Starts the relay chain from a fixed seed instead of one the caller passes in. It returns
/// nothing, so callers learn nothing about where the chain stopped.
/// </summary>
internal static class RelayEntry
{
    public static void Start(string key, ufcjsx kind)
    {
        // Because the seed is the constant ufckfy.lutvtr(656), the path through the relay depends
        // only on table values and on the process's string hash codes, never on key or kind.
        ulong seed = (ulong)ufckfy.lutvtr(656);
        RelayStep01.Forward(seed,
            key,
            kind);
    }
}

/// <summary>
/// First relay link. The arithmetic matches a validation step, but an early exit simply returns,
/// with no message or result.
/// </summary>
internal static class RelayStep01
{
    internal static void Forward(ulong seed, string key, ufcjsx kind)
    {
        seed %= (ulong)ufckfy.lutvtr(657);
        if (seed < (ulong)ufckfy.lutvtr(658))
        {
            if (seed % (ulong)ufckfy.lutvtr(521) <
                (ulong)ufckfy.lutvtr(2)) seed ^= (ulong)ufckfy.lutvtr(659);
            int hash = (seed % (ulong)ufckfy.lutvtr(467)).ToString(
                        ufckfx
                           .lutvto(113214))
                    .GetHashCode();
            // Joining with + gives the same string as string.Concat in the validation steps. If
            // the length is below the bound, the relay ends here and the later calls never run.
            if ((hash.ToString() + ufckfx.lutvto(113207)).ToCharArray()
                .Count() <
                ufckfy.lutvtr(5))
                return;
        }

        RelayStep02.Forward(seed,
            key,
            kind);
    }
}

/// <summary>
/// Second relay link; it runs only if the first one did not return early.
/// </summary>
internal static class RelayStep02
{
    internal static void Forward(ulong seed, string key, ufcjsx kind)
    {
        seed %= (ulong)ufckfy.lutvtr(660);
        if (seed < (ulong)ufckfy.lutvtr(661))
        {
            if (seed % (ulong)ufckfy.lutvtr(662) <
                (ulong)ufckfy.lutvtr(107)) seed ^= (ulong)ufckfy.lutvtr(663);
            int hash = (seed % (ulong)ufckfy.lutvtr(664)).ToString(
                        ufckfx
                           .lutvto(113198))
                    .GetHashCode();
            if ((hash.ToString() + ufckfx.lutvto(113233)).ToCharArray()
                .Count() <
                ufckfy.lutvtr(5))
                return;
        }

        RelayStep03.Forward(seed,
            key,
            kind);
    }
}

/// <summary>
/// Last relay link; it is reached only after both earlier links passed their seed on.
/// </summary>
internal static class RelayStep03
{
    internal static void Forward(ulong seed, string key, ufcjsx kind)
    {
        seed %= (ulong)ufckfy.lutvtr(665);
        if (seed < (ulong)ufckfy.lutvtr(666))
        {
            if (seed % (ulong)ufckfy.lutvtr(250) <
                (ulong)ufckfy.lutvtr(38)) seed ^= (ulong)ufckfy.lutvtr(667);
            int hash = (seed % (ulong)ufckfy.lutvtr(668)).ToString(
                        ufckfx
                           .lutvto(113226))
                    .GetHashCode();
            if ((hash.ToString() + ufckfx.lutvto(113268)).ToCharArray()
                .Count() <
                ufckfy.lutvtr(5))
                return;
        }

        // Key and kind are passed unchanged from RelayEntry.Start to this call, which is the only
        // place in the relay that uses them, together with the seed as reduced by all three links.
        ufcjvc.vjlwcw(seed,
            key,
            kind);
    }
}
