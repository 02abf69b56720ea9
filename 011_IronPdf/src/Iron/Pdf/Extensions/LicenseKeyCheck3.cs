/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck4.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck3 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1209);if((decimal)seed<new decimal(uticfw.mwxvrf(106))){if(seed%(ulong)(long)uticfw.mwxvrf(208)<(ulong)(long)uticfw.mwxvrf(193))seed^=(ulong)uticfw.mwxvrf(1210);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1211)).ToString(uticfv.mwxvrc(166434));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166448))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck4.Verify(seed,licenseKey,context);}}}
