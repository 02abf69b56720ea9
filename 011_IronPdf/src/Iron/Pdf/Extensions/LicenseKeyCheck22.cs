/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck23.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck22 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1266);if((decimal)seed<new decimal(uticfw.mwxvrf(87))){if(seed%(ulong)(long)uticfw.mwxvrf(144)<(ulong)(long)uticfw.mwxvrf(250))seed^=(ulong)uticfw.mwxvrf(1267);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1268)).ToString(uticfv.mwxvrc(167269));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(167273))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck23.Verify(seed,licenseKey,context);}}}
