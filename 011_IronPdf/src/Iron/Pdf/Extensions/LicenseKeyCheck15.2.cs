/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck16.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck15 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1245);if((decimal)seed<new decimal(uticfw.mwxvrf(3))){if(seed%(ulong)(long)uticfw.mwxvrf(118)<(ulong)(long)uticfw.mwxvrf(164))seed^=(ulong)uticfw.mwxvrf(1246);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1247)).ToString(uticfv.mwxvrc(166866));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(166873))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck16.Verify(seed,licenseKey,context);}}}
