/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck19.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck18 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1254);if((decimal)seed<new decimal(uticfw.mwxvrf(147))){if(seed%(ulong)(long)uticfw.mwxvrf(83)<(ulong)(long)uticfw.mwxvrf(249))seed^=(ulong)uticfw.mwxvrf(1255);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1256)).ToString(uticfv.mwxvrc(167000));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(167004))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck19.Verify(seed,licenseKey,context);}}}
