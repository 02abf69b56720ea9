/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck8.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck7 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1221);if((decimal)seed<new decimal(uticfw.mwxvrf(148))){if(seed%(ulong)(long)uticfw.mwxvrf(191)<(ulong)(long)uticfw.mwxvrf(167))seed^=(ulong)uticfw.mwxvrf(1222);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1223)).ToString(uticfv.mwxvrc(166544));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166559))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck8.Verify(seed,licenseKey,context);}}}
