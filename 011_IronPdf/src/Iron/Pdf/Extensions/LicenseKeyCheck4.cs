/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck5.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck4 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1212);if((decimal)seed<new decimal(uticfw.mwxvrf(14))){if(seed%(ulong)(long)uticfw.mwxvrf(351)<(ulong)(long)uticfw.mwxvrf(123))seed^=(ulong)uticfw.mwxvrf(1213);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1214)).ToString(uticfv.mwxvrc(166405));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166409))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck5.Verify(seed,licenseKey,context);}}}
