/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck15.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck14 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1242);if((decimal)seed<new decimal(uticfw.mwxvrf(80))){if(seed%(ulong)(long)uticfw.mwxvrf(33)<(ulong)(long)uticfw.mwxvrf(54))seed^=(ulong)uticfw.mwxvrf(1243);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1244)).ToString(uticfv.mwxvrc(166881));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166888))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck15.Verify(seed,licenseKey,context);}}}
