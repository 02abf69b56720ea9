/*
 * Takes the seed modulo a looked-up value, and below a looked-up bound may XOR it and return a
 * looked-up flag when a formatted remainder plus suffix is short enough; otherwise it passes the
 * seed to LicenseKeyCheck18.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck17 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1251);if((decimal)seed<new decimal(uticfw.mwxvrf(105))){if(seed%(ulong)(long)uticfw.mwxvrf(250)<(ulong)(long)uticfw.mwxvrf(265))seed^=(ulong)uticfw.mwxvrf(1252);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1253)).ToString(uticfv.mwxvrc(167023));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(167027))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheck18.Verify(seed,licenseKey,context);}}}
