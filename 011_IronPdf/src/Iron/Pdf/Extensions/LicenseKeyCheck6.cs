/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck7.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck6 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1218);if((decimal)seed<new decimal(uticfw.mwxvrf(111))){if(seed%(ulong)(long)uticfw.mwxvrf(185)<(ulong)(long)uticfw.mwxvrf(48))seed^=(ulong)uticfw.mwxvrf(1219);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1220)).ToString(uticfv.mwxvrc(166560));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166564))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck7.Verify(seed,licenseKey,context);}}}
