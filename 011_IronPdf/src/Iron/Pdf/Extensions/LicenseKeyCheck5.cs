/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck6.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck5 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1215);if((decimal)seed<new decimal(uticfw.mwxvrf(93))){if(seed%(ulong)(long)uticfw.mwxvrf(45)<(ulong)(long)uticfw.mwxvrf(171))seed^=(ulong)uticfw.mwxvrf(1216);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1217)).ToString(uticfv.mwxvrc(166518));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166522))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck6.Verify(seed,licenseKey,context);}}}
