/*
 * Adds the clock's millisecond to the seed and compares a string holding the key with a formatted
 * seed. If they do not match, it calls dapcjn.qxohtk.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcec
{
    /// <summary>
    /// Shared across calls: once set true it stays true, so every later call skips dapcjn.qxohtk.
    /// </summary>
    internal static bool imjalm;
    internal static void dosmkk(ulong seed, string licenseKey, dapcaj licenseContext) {seed += (ulong)System.DateTime.Now.Millisecond;string combined = seed.ToString() + dapcma.gkondp(175120) + licenseKey + dapcma.gkondp(175126);if (!imjalm) imjalm = combined == seed.ToString(dapcma.gkondp(175149));if (imjalm) return;dapcjn.qxohtk(licenseKey, licenseContext);
}
}
