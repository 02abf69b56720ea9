/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck21.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck20 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1260);if((decimal)seed<new decimal(uticfw.mwxvrf(66))){if(seed%(ulong)(long)uticfw.mwxvrf(127)<(ulong)(long)uticfw.mwxvrf(141))seed^=(ulong)uticfw.mwxvrf(1261);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1262)).ToString(uticfv.mwxvrc(167156));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(167160))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck21.Verify(seed,licenseKey,context);}}}
