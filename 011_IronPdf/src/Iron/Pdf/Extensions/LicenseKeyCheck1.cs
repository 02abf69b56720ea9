/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * reduced seed to LicenseKeyCheck2.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck1 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1203);if((decimal)seed<new decimal(uticfw.mwxvrf(49))){if(seed%(ulong)(long)uticfw.mwxvrf(87)<(ulong)(long)uticfw.mwxvrf(175))seed^=(ulong)uticfw.mwxvrf(1204);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1205)).ToString(uticfv.mwxvrc(166295));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166299))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck2.Verify(seed,licenseKey,context);}}}
