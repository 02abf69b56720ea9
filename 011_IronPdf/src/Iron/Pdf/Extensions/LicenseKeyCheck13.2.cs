/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck14.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck13 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1239);if((decimal)seed<new decimal(uticfw.mwxvrf(137))){if(seed%(ulong)(long)uticfw.mwxvrf(78)<(ulong)(long)uticfw.mwxvrf(173))seed^=(ulong)uticfw.mwxvrf(1240);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1241)).ToString(uticfv.mwxvrc(166832));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166796))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck14.Verify(seed,licenseKey,context);}}}
