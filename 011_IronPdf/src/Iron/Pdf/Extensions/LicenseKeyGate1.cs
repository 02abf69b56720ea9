/*
 * Void counterpart of the check chain: reduces the seed by a looked-up modulus, and below a
 * looked-up bound may XOR it and return silently when a hashed probe string is short; otherwise it
 * calls LicenseKeyGate2.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyGate1 {internal static void Check(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1191);if(seed<(ulong)(long)uticfw.mwxvrf(1192)){if(seed%(ulong)(long)uticfw.mwxvrf(103)<(ulong)(long)uticfw.mwxvrf(2))seed^=(ulong)uticfw.mwxvrf(1193);int probe=(seed%(ulong)(long)uticfw.mwxvrf(648)).ToString(uticfv.mwxvrc(166151)).GetHashCode();if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe.ToString()+uticfv.mwxvrc(166155))))<uticfw.mwxvrf(5))return;}LicenseKeyGate2.Check(seed,licenseKey,context);}}}
