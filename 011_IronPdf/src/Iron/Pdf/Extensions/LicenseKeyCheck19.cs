/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck20.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck19 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1257);if((decimal)seed<new decimal(uticfw.mwxvrf(102))){if(seed%(ulong)(long)uticfw.mwxvrf(148)<(ulong)(long)uticfw.mwxvrf(173))seed^=(ulong)uticfw.mwxvrf(1258);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1259)).ToString(uticfv.mwxvrc(167044));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(167048))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck20.Verify(seed,licenseKey,context);}}}
