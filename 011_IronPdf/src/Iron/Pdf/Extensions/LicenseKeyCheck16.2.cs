/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck17.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck16 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1248);if((decimal)seed<new decimal(uticfw.mwxvrf(128))){if(seed%(ulong)(long)uticfw.mwxvrf(168)<(ulong)(long)uticfw.mwxvrf(115))seed^=(ulong)uticfw.mwxvrf(1249);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1250)).ToString(uticfv.mwxvrc(166915));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166922))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck17.Verify(seed,licenseKey,context);}}}
