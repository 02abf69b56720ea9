/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck12.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck11 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1233);if((decimal)seed<new decimal(uticfw.mwxvrf(24))){if(seed%(ulong)(long)uticfw.mwxvrf(142)<(ulong)(long)uticfw.mwxvrf(189))seed^=(ulong)uticfw.mwxvrf(1234);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1235)).ToString(uticfv.mwxvrc(166771));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166775))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck12.Verify(seed,licenseKey,context);}}}
