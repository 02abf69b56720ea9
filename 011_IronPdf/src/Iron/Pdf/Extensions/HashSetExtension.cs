/*
 * Starts a chain of void probes from a fixed seed taken from Numbers.Get(574), passing the key and
 * LicenseInfo along without reading them. Each KeyProbe stage reduces the seed by its own modulus
 * and may XOR it. When its hashed-string length test passes, the stage stops the chain with a bare
 * return; otherwise it forwards the updated seed to the next stage.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Callers supply only key and info. The seed is always the same table entry, so the path through
/// the probes does not depend on the key or info.
/// </summary>
internal static class KeyProbeStart
{
    public static void Begin(string key, LicenseInfo info)
    {
        var seed = (ulong)Numbers.Get(574);
        KeyProbe01.Run(seed, key, info);
    }
}

internal static class KeyProbe01
{
    /// <summary>
    /// Returns nothing, so a stop at any stage is invisible to KeyProbeStart.Begin and its caller.
    /// </summary>
    internal static void Run(ulong seed, string key, LicenseInfo info)
    {
        seed %= (ulong)Numbers.Get(575);
        if (seed < (ulong)Numbers.Get(576))
        {
            // As in the KeyCheck stages, the XOR changes the seed that KeyProbe02 receives even if
            // the length test fails.
            if (seed % (ulong)Numbers.Get(577) < (ulong)Numbers.Get(8)) seed ^= (ulong)Numbers.Get(578);
            var hash = (seed % (ulong)Numbers.Get(579)).ToString(Texts.Get(88287)).GetHashCode();
            // A passing length test returns here, and no later probe runs.
            if ((hash.ToString() + Texts.Get(88273)).ToArray().Count() < Numbers.Get(4)) return;
        }

        KeyProbe02.Run(seed, key, info);
    }
}

internal static class KeyProbe02
{
    internal static void Run(ulong seed, string key, LicenseInfo info)
    {
        seed %= (ulong)Numbers.Get(580);
        if (seed < (ulong)Numbers.Get(581))
        {
            if (seed % (ulong)Numbers.Get(76) < (ulong)Numbers.Get(8)) seed ^= (ulong)Numbers.Get(582);
            var hash = (seed % (ulong)Numbers.Get(583)).ToString(Texts.Get(88232)).GetHashCode();
            // The probes use the same length test as the KeyCheck stages; a string hash randomized
            // per process can make the stopping point vary between runs.
            if ((hash.ToString() + Texts.Get(88238)).ToArray().Count() < Numbers.Get(4)) return;
        }

        KeyProbe03.Run(seed, key, info);
    }
}

internal static class KeyProbe03
{
    internal static void Run(ulong seed, string key, LicenseInfo info)
    {
        seed %= (ulong)Numbers.Get(584);
        if (seed < (ulong)Numbers.Get(585))
        {
            if (seed % (ulong)Numbers.Get(366) < (ulong)Numbers.Get(7)) seed ^= (ulong)Numbers.Get(586);
            var hash = (seed % (ulong)Numbers.Get(271)).ToString(Texts.Get(88246)).GetHashCode();
            if ((hash.ToString() + Texts.Get(88957)).ToArray().Count() < Numbers.Get(4)) return;
        }

        KeyProbe04.Run(seed, key, info);
    }
}

internal static class KeyProbe04
{
    internal static void Run(ulong seed, string key, LicenseInfo info)
    {
        seed %= (ulong)Numbers.Get(587);
        if (seed < (ulong)Numbers.Get(588))
        {
            // Numbers.Get(503) is also KeyCheck02's hash modulus, so editing it changes both
            // chains.
            if (seed % (ulong)Numbers.Get(503) < (ulong)Numbers.Get(5)) seed ^= (ulong)Numbers.Get(315);
            var hash = (seed % (ulong)Numbers.Get(589)).ToString(Texts.Get(88898)).GetHashCode();
            if ((hash.ToString() + Texts.Get(88901)).ToArray().Count() < Numbers.Get(4)) return;
        }

        KeyProbe05.Run(seed, key, info);
    }
}

internal static class KeyProbe05
{
    internal static void Run(ulong seed, string key, LicenseInfo info)
    {
        seed %= (ulong)Numbers.Get(590);
        if (seed < (ulong)Numbers.Get(591))
        {
            // Numbers.Get(65) is the cut-off for this XOR test.
            if (seed % (ulong)Numbers.Get(592) < (ulong)Numbers.Get(65)) seed ^= (ulong)Numbers.Get(593);
            var hash = (seed % (ulong)Numbers.Get(422)).ToString(Texts.Get(88924)).GetHashCode();
            if ((hash.ToString() + Texts.Get(88917)).ToArray().Count() < Numbers.Get(4)) return;
        }

        KeyProbe06.Run(seed, key, info);
    }
}
