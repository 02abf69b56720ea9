/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck10.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck9 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1227);if((decimal)seed<new decimal(uticfw.mwxvrf(87))){if(seed%(ulong)(long)uticfw.mwxvrf(107)<(ulong)(long)uticfw.mwxvrf(99))seed^=(ulong)uticfw.mwxvrf(1228);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1229)).ToString(uticfv.mwxvrc(166614));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166618))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck10.Verify(seed,licenseKey,context);}}}
