/*
 * Takes the seed modulo a looked-up value, and under a looked-up limit may XOR it and return
 * without further checks if a hashed probe plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyGate3.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyGate2 {internal static void Check(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1194);if(seed<(ulong)(long)uticfw.mwxvrf(1195)){if(seed%(ulong)(long)uticfw.mwxvrf(109)<(ulong)(long)uticfw.mwxvrf(10))seed^=(ulong)uticfw.mwxvrf(1196);int probe=(seed%(ulong)(long)uticfw.mwxvrf(1197)).ToString(uticfv.mwxvrc(166244)).GetHashCode();if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe.ToString()+uticfv.mwxvrc(166248))))<uticfw.mwxvrf(5))return;}LicenseKeyGate3.Check(seed,licenseKey,context);}}}
