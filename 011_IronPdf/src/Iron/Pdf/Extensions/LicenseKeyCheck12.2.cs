/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck13.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck12 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1236);if((decimal)seed<new decimal(uticfw.mwxvrf(33))){if(seed%(ulong)(long)uticfw.mwxvrf(369)<(ulong)(long)uticfw.mwxvrf(95))seed^=(ulong)uticfw.mwxvrf(1237);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1238)).ToString(uticfv.mwxvrc(166734));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166749))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck13.Verify(seed,licenseKey,context);}}}
