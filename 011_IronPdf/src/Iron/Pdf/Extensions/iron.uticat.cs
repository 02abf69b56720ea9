/*
 * Begins the notice chain by taking a seed from mwxvrf and passing it, with the key and context,
 * to LicenseNoticeStep01.
 */
using Microsoft.Extensions.Logging;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNotice {
        public static void Run(string key, utibuh context) {
            ulong seed = (ulong)uticfw.mwxvrf(1038);
            LicenseNoticeStep01.Step(seed, key, context);
        }
    }
}
