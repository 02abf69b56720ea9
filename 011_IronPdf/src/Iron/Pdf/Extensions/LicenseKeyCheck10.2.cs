/*
 * Reduces the seed by a looked-up modulus, and under a looked-up limit may XOR it and return a
 * looked-up flag if a formatted remainder plus suffix is short; otherwise it forwards the seed to
 * LicenseKeyCheck11.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck10 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1230);if((decimal)seed<new decimal(uticfw.mwxvrf(73))){if(seed%(ulong)(long)uticfw.mwxvrf(171)<(ulong)(long)uticfw.mwxvrf(158))seed^=(ulong)uticfw.mwxvrf(1231);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1232)).ToString(uticfv.mwxvrc(166656));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166660))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck11.Verify(seed,licenseKey,context);}}}
