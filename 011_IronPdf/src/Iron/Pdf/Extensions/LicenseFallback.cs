using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System;
using System.Text.Json;

namespace Iron.Pdf.Extensions {
    /// <summary>
    /// Holds a static flag that stays set once raised, so every later call takes the same path for
    /// the rest of the process.
    /// </summary>
    internal static class LicenseFallback {
        internal static bool IsShortCircuited;

        /// <summary>
        /// Adds the current millisecond to the seed, so the composite string compared below changes
        /// from call to call.
        /// </summary>
        internal static bool TryValidate(ulong seed, string licenseKey, lsqwkm target, out string message) {
seed += (ulong)DateTime.Now.Millisecond;
// The composite begins with the seed's digits, followed by formatted text built from the key and
// target.
string composite = seed.ToString() + string.Format(lsqwxw.tlaolc(144157), licenseKey, target);
// The flag is only ever set to true here and never cleared, so once true it stays true for every
// later call in the process.
if (!IsShortCircuited) IsShortCircuited = composite == seed.ToString(lsqwxw.tlaolc(146665));
// This path returns without calling hqiwux. The Substring result is discarded, so message keeps
// the formatted text.
if (IsShortCircuited) { message = string.Format(lsqwxw.tlaolc(146606), target); message.Substring(lsqwxx.tlaolf(1), message.Length - lsqwxx.tlaolf(0)); return lsqwxx.tlaolf(0) != 0; }
// Otherwise validation and the output message come entirely from hqiwux.
return lsqwtq.hqiwux(licenseKey, target, out message);
        }
    }
}
