/*
 * Adds the current millisecond to the seed and compares a built string with a formatted seed; once
 * the static flag latches it returns, otherwise it calls uticdl.qvslvw.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyGateFinal {internal static bool shortCircuited;internal static void Check(ulong seed, string licenseKey, utibuh context) { seed+=(ulong)System.DateTime.Now.Millisecond;string probe=seed.ToString()+uticfv.mwxvrc(166239)+licenseKey+uticfv.mwxvrc(166322);if(!shortCircuited)shortCircuited=probe==seed.ToString(uticfv.mwxvrc(166274));if(shortCircuited)return;uticdl.qvslvw(licenseKey,context);}}}
