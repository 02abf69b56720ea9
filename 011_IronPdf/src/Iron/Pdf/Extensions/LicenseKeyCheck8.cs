/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck9.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck8 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1224);if((decimal)seed<new decimal(uticfw.mwxvrf(11))){if(seed%(ulong)(long)uticfw.mwxvrf(122)<(ulong)(long)uticfw.mwxvrf(288))seed^=(ulong)uticfw.mwxvrf(1225);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1226)).ToString(uticfv.mwxvrc(166636));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166593))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck9.Verify(seed,licenseKey,context);}}}
