/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck3.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck2 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1206);if((decimal)seed<new decimal(uticfw.mwxvrf(96))){if(seed%(ulong)(long)uticfw.mwxvrf(155)<(ulong)(long)uticfw.mwxvrf(270))seed^=(ulong)uticfw.mwxvrf(1207);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1208)).ToString(uticfv.mwxvrc(166342));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166349))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck3.Verify(seed,licenseKey,context);}}}
