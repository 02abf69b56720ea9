/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck22.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck21 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1263);if((decimal)seed<new decimal(uticfw.mwxvrf(132))){if(seed%(ulong)(long)uticfw.mwxvrf(373)<(ulong)(long)uticfw.mwxvrf(254))seed^=(ulong)uticfw.mwxvrf(1264);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1265)).ToString(uticfv.mwxvrc(167205));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(167209))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck22.Verify(seed,licenseKey,context);}}}
