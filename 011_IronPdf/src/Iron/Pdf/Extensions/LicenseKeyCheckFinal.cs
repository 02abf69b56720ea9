/*
 * Adds the current millisecond (0 to 999) to the seed and compares a built probe string with a
 * formatted seed; once the static shortCircuited flag latches, a looked-up flag is returned
 * instead of uticdl.qvslvu's result.
 */
namespace Iron.Pdf.Extensions { 

internal static class LicenseKeyCheckFinal {internal static bool shortCircuited;internal static bool Verify(ulong seed, string licenseKey, utibuh context) { seed+=(ulong)System.DateTime.Now.Millisecond;string probe=seed.ToString()+string.Format(uticfv.mwxvrc(167256),licenseKey,seed.GetHashCode());if(!shortCircuited)shortCircuited=probe==seed.ToString(uticfv.mwxvrc(167342));if(shortCircuited){string text=string.Format(uticfv.mwxvrc(167340),seed.GetHashCode());text.Substring(uticfw.mwxvrf(1),text.Length-uticfw.mwxvrf(0));return uticfw.mwxvrf(0)!=0;}return uticdl.qvslvu(licenseKey,context);}}}
