/*
 * Chooses the expected package name and version for the operating system the process runs on, and
 * maps an integer to another through a fixed switch. Both name and version checks test Linux, then
 * Windows, then macOS, and the first match wins. On macOS the name also depends on a lowercased
 * substring test against the value returned by Err.hesplu. ResolveCode is static and shares no
 * state with the two overrides.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using IronSoftware.Logger;
using Err = Iron.Pdf.Extensions.xgmhsm;

namespace Iron.Pdf.Extensions
{
    internal class PdfVersionFactory : IronSoftware.Deployment.BaseVersionFactory
    {
        /// <summary>
        /// Unlike GetExpectedNuGetVersion, an unrecognised platform does not throw here but falls
        /// back to a fourth name string.
        /// </summary>
        public override string GetExpectedNuGetName()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux)) return xgmidr.lbclbu(14365);
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return xgmidr.lbclbu(14433);
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // Lowercasing first makes the substring test ignore the case of the returned text;
                // ToLower uses the current culture.
                if (Err.hesplu().ToLower().Contains(xgmidr.lbclbu(14407))) return xgmidr.lbclbu(14403);
                else return xgmidr.lbclbu(15267);
            }
            else return xgmidr.lbclbu(15239);
        }

        public override string GetExpectedNuGetVersion()
        {
            string expectedNuGetVersion;

            // All three supported platforms look up the same key, so the branches differ only in
            // rejecting other platforms.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                expectedNuGetVersion = xgmidr.lbclbu(15341);
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                expectedNuGetVersion = xgmidr.lbclbu(15341);
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                expectedNuGetVersion = xgmidr.lbclbu(15341);
            else
                throw new NotSupportedException(xgmidr.lbclbu(15335));

            return expectedNuGetVersion;
        }

        internal static int ResolveCode(int value)
        {
            int signal;
            // The input passes unchanged through two locals before the switch.
            int isMl = value;
            signal = isMl;
            // A fixed offset is subtracted from the input before matching, so each case label is
            // relative to that offset; any difference not listed, including negatives, reaches the
            // default branch.
            switch (signal - unchecked(-(-(137199315) ^ 137199284)))
            {
                case 1:
                    return unchecked((-((125834062 ^ -354774577) + 694444867) ^ 420915467) - -262687944);
                case 0:
                    return (unchecked(-(-623047877 - -10036197)) ^ -613011708) >> 1;
                case 3:
                    return (unchecked(264235761 - -451094090) ^ -715329849) << 2;
                case 5:
                    return unchecked(~-132348042 - 132348137) >> 5 << 7 >> 4;
                case 7:
                    return unchecked(-20480887 + -126729724 - -521058454 + -373847868);
                case 8:
                    return unchecked(-(304209490) - -304209418) >> 3;
                case 4:
                    return ~unchecked(436166738 - 436166729);
                case 6:
                    return unchecked(1097039507 - 652781016 + -114677223 - 329581296);
                case 14:
                    return unchecked(-(438661412 << 1 ^ 337472133) - -542607536);
                case 13:
                    return ~unchecked(~-135952102 - 467990803 + 329226164) ^ -2812534;
                case 18:
                    return unchecked(-597817872 + 597817857);
                case 17:
                    return unchecked(-((1001036514 ^ -597108961) - -406696482));
                case 16:
                    return unchecked(~(414788279 - 183140472) + 231646784) >> 5;
                case 11:
                    return ~(5376 >> 6 >> 2);
                default:
                    return ~unchecked(-456460911 - -118304273) ^ -338156638;
            }
        }
    }
}
