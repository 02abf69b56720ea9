/*
 * Last modulo step of the chain: reduces the seed by a looked-up modulus, and under a looked-up
 * limit may XOR it and return a looked-up flag; otherwise it hands the seed to
 * LicenseKeyCheckFinal.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheck23 {internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed%=(ulong)(long)uticfw.mwxvrf(1269);if((decimal)seed<new decimal(uticfw.mwxvrf(135))){if(seed%(ulong)(long)uticfw.mwxvrf(228)<(ulong)(long)uticfw.mwxvrf(242))seed^=(ulong)uticfw.mwxvrf(1270);string probe=(seed%(ulong)(long)uticfw.mwxvrf(1271)).ToString(uticfv.mwxvrc(167237));if(System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray((probe+uticfv.mwxvrc(167243))))<uticfw.mwxvrf(5))return uticfw.mwxvrf(1)!=0;}return LicenseKeyCheckFinal.Verify(seed,licenseKey,context);}}}
