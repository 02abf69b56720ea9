/*
 * Reduces the seed by a looked-up modulus, and below a looked-up bound may XOR it and return
 * silently when a hashed probe plus suffix is short enough; otherwise it passes the seed on to
 * LicenseKeyGateFinal.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyGate3 {internal static void Check(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1198);if(seed<(ulong)(long)uticfw.mwxvrf(1199)){if(seed%(ulong)(long)uticfw.mwxvrf(905)<(ulong)(long)uticfw.mwxvrf(10))seed^=(ulong)uticfw.mwxvrf(1200);int probe=(seed%(ulong)(long)uticfw.mwxvrf(1201)).ToString(uticfv.mwxvrc(166223)).GetHashCode();if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe.ToString()+uticfv.mwxvrc(166230))))<uticfw.mwxvrf(5))return;}LicenseKeyGateFinal.Check(seed,licenseKey,context);}}}
