/*
 * Runs a license check through a fixed chain of seven stage classes, then hands off to
 * fsowzs.kxdypz. LicenseGate.Validate starts the chain with a constant seed. It turns any
 * exception into a LicensingException that carries the current errorMessage plus the exception
 * text. Each stage reduces the value by a modulus, may XOR it with a constant, and passes it on. A
 * stage can end the chain early with false and a formatted message. Otherwise the final value, key
 * and functionality reach fsowzs.kxdypz, whose result is returned unchanged.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseGate
    {
        public static bool Validate(string licenseKey, fsowzc functionality, out string errorMessage)
        {
            // The catch block reads errorMessage, which C# allows only once the out parameter is
            // definitely assigned. The empty start also keeps the combined text from beginning
            // with stale content.
            errorMessage = "";
            try
            {
                UInt64 seed = (ulong)fsoxnm.jgnkqr(535);
                return LicenseGateStage1.Run(seed, licenseKey, functionality, out errorMessage);
            }
            catch (Exception ex)
            {
                // Trim removes surrounding whitespace from the combined text. The functionality is
                // attached to the exception.
                throw new LicensingException(functionality, (errorMessage + fsoxnl.jgnkqo(155005) + ex.Message).Trim());
            }
        }
    }

    internal static class LicenseGateStage1
    {
        /// <summary>
        /// Each stage takes the value by copy, so only what it passes to the next Run carries
        /// forward.
        /// </summary>
        internal static bool Run(UInt64 value, string licenseKey, fsowzc functionality, out string errorMessage)
        {
            // Reducing first bounds the value below the modulus before the threshold test and the
            // XOR.
            value %= (ulong)fsoxnm.jgnkqr(536);

            if (value < (ulong)fsoxnm.jgnkqr(537))
            {
                // The XOR applies only when the remainder falls under the smaller bound, so some
                // values pass through unchanged.
                if (value % (ulong)fsoxnm.jgnkqr(538) < (ulong)fsoxnm.jgnkqr(21))
                {
                    value ^= (ulong)fsoxnm.jgnkqr(539);
                }

                // num is the length of the hash's decimal text plus a fixed suffix. For example, a
                // hash of -12 gives "-12", which is three characters before the suffix.
                int hashCode = (value % (ulong)fsoxnm.jgnkqr(32)).ToString(fsoxnl.jgnkqo(155000)).GetHashCode();
                int num = string.Concat(hashCode.ToString(), fsoxnl.jgnkqo(154959)).ToCharArray().Count();

                // Only a short count stops the chain here, with the current value formatted into
                // the message.
                if (num < fsoxnm.jgnkqr(4))
                {
                    errorMessage = string.Format(fsoxnl.jgnkqo(154950), value);
                    errorMessage.Substring(0, errorMessage.Length - 1);
                    return false;
                }
            }

            // The value passed on may have been XORed, so stage 2's modulus acts on this result.
            return LicenseGateStage2.Run(value, licenseKey, functionality, out errorMessage);
        }
    }

    internal static class LicenseGateStage2
    {
        /// <summary>
        /// Same steps as stage 1, with its own moduli, thresholds, XOR constant and message format.
        /// </summary>
        internal static bool Run(UInt64 value, string licenseKey, fsowzc functionality, out string errorMessage)
        {
            value %= (ulong)fsoxnm.jgnkqr(540);

            if (value < (ulong)fsoxnm.jgnkqr(541))
            {
                if (value % (ulong)fsoxnm.jgnkqr(542) < (ulong)fsoxnm.jgnkqr(50))
                {
                    value ^= (ulong)fsoxnm.jgnkqr(543);
                }

                // The hashed text comes from the reduced value formatted with this stage's own
                // pattern.
                int hashCode = (value % (ulong)fsoxnm.jgnkqr(544)).ToString(fsoxnl.jgnkqo(154926)).GetHashCode();
                int num = string.Concat(hashCode.ToString(), fsoxnl.jgnkqo(154922)).ToCharArray().Count();

                if (num < fsoxnm.jgnkqr(4))
                {
                    errorMessage = string.Format(fsoxnl.jgnkqo(154940), value);
                    errorMessage.Substring(0, errorMessage.Length - 1);
                    return false;
                }
            }

            return LicenseGateStage3.Run(value, licenseKey, functionality, out errorMessage);
        }
    }

    internal static class LicenseGateStage3
    {
        /// <summary>
        /// Same steps again. The first modulus differs from the threshold, so values in between
        /// skip the inner block entirely.
        /// </summary>
        internal static bool Run(UInt64 value, string licenseKey, fsowzc functionality, out string errorMessage)
        {
            value %= (ulong)fsoxnm.jgnkqr(545);

            if (value < (ulong)fsoxnm.jgnkqr(546))
            {
                if (value % (ulong)fsoxnm.jgnkqr(130) < (ulong)fsoxnm.jgnkqr(7))
                {
                    value ^= (ulong)fsoxnm.jgnkqr(547);
                }

                int hashCode = (value % (ulong)fsoxnm.jgnkqr(59)).ToString(fsoxnl.jgnkqo(154891)).GetHashCode();
                int num = string.Concat(hashCode.ToString(), fsoxnl.jgnkqo(154887)).ToCharArray().Count();

                if (num < fsoxnm.jgnkqr(4))
                {
                    errorMessage = string.Format(fsoxnl.jgnkqo(154903), value);
                    errorMessage.Substring(0, errorMessage.Length - 1);
                    return false;
                }
            }

            return LicenseGateStage4.Run(value, licenseKey, functionality, out errorMessage);
        }
    }

    internal static class LicenseGateStage4
    {
        /// <summary>
        /// Same steps with this stage's constants. A value at or above the threshold goes straight
        /// to stage 5.
        /// </summary>
        internal static bool Run(UInt64 value, string licenseKey, fsowzc functionality, out string errorMessage)
        {
            value %= (ulong)fsoxnm.jgnkqr(548);

            if (value < (ulong)fsoxnm.jgnkqr(549))
            {
                if (value % (ulong)fsoxnm.jgnkqr(178) < (ulong)fsoxnm.jgnkqr(50))
                {
                    value ^= (ulong)fsoxnm.jgnkqr(550);
                }

                int hashCode = (value % (ulong)fsoxnm.jgnkqr(551)).ToString(fsoxnl.jgnkqo(155134)).GetHashCode();
                int num = string.Concat(hashCode.ToString(), fsoxnl.jgnkqo(155130)).ToCharArray().Count();

                if (num < fsoxnm.jgnkqr(4))
                {
                    errorMessage = string.Format(fsoxnl.jgnkqo(155084), value);
                    errorMessage.Substring(0, errorMessage.Length - 1);
                    return false;
                }
            }

            return LicenseGateStage5.Run(value, licenseKey, functionality, out errorMessage);
        }
    }

    internal static class LicenseGateStage5
    {
        /// <summary>
        /// Same steps with this stage's constants. The early-exit message embeds the value after
        /// any XOR.
        /// </summary>
        internal static bool Run(UInt64 value, string licenseKey, fsowzc functionality, out string errorMessage)
        {
            value %= (ulong)fsoxnm.jgnkqr(552);

            if (value < (ulong)fsoxnm.jgnkqr(553))
            {
                if (value % (ulong)fsoxnm.jgnkqr(554) < (ulong)fsoxnm.jgnkqr(49))
                {
                    value ^= (ulong)fsoxnm.jgnkqr(555);
                }

                int hashCode = (value % (ulong)fsoxnm.jgnkqr(556)).ToString(fsoxnl.jgnkqo(155097)).GetHashCode();
                int num = string.Concat(hashCode.ToString(), fsoxnl.jgnkqo(155055)).ToCharArray().Count();

                if (num < fsoxnm.jgnkqr(4))
                {
                    errorMessage = string.Format(fsoxnl.jgnkqo(155046), value);
                    errorMessage.Substring(0, errorMessage.Length - 1);
                    return false;
                }
            }

            return LicenseGateStage6.Run(value, licenseKey, functionality, out errorMessage);
        }
    }

    internal static class LicenseGateStage6
    {
        /// <summary>
        /// Same steps. The remainder bound here uses the same index as stage 3's.
        /// </summary>
        internal static bool Run(UInt64 value, string licenseKey, fsowzc functionality, out string errorMessage)
        {
            value %= (ulong)fsoxnm.jgnkqr(557);

            if (value < (ulong)fsoxnm.jgnkqr(558))
            {
                if (value % (ulong)fsoxnm.jgnkqr(192) < (ulong)fsoxnm.jgnkqr(7))
                {
                    value ^= (ulong)fsoxnm.jgnkqr(559);
                }

                int hashCode = (value % (ulong)fsoxnm.jgnkqr(560)).ToString(fsoxnl.jgnkqo(155023)).GetHashCode();
                int num = string.Concat(hashCode.ToString(), fsoxnl.jgnkqo(155019)).ToCharArray().Count();

                if (num < fsoxnm.jgnkqr(4))
                {
                    errorMessage = string.Format(fsoxnl.jgnkqo(155037), value);
                    errorMessage.Substring(0, errorMessage.Length - 1);
                    return false;
                }
            }

            return LicenseGateStage7.Run(value, licenseKey, functionality, out errorMessage);
        }
    }

    internal static class LicenseGateStage7
    {
        /// <summary>
        /// Last stage. Its threshold uses the same index as stage 3's, and its XOR constant comes
        /// from a separate entry.
        /// </summary>
        internal static bool Run(UInt64 value, string licenseKey, fsowzc functionality, out string errorMessage)
        {
            value %= (ulong)fsoxnm.jgnkqr(561);

            if (value < (ulong)fsoxnm.jgnkqr(546))
            {
                if (value % (ulong)fsoxnm.jgnkqr(562) < (ulong)fsoxnm.jgnkqr(9))
                {
                    value ^= (ulong)fsoxnm.jgnkqr(191);
                }

                int hashCode = (value % (ulong)fsoxnm.jgnkqr(525)).ToString(fsoxnl.jgnkqo(155244)).GetHashCode();
                int num = string.Concat(hashCode.ToString(), fsoxnl.jgnkqo(155240)).ToCharArray().Count();

                if (num < fsoxnm.jgnkqr(4))
                {
                    errorMessage = string.Format(fsoxnl.jgnkqo(155258), value);
                    errorMessage.Substring(0, errorMessage.Length - 1);
                    return false;
                }
            }

            // The final value, key and functionality go to fsowzs.kxdypz. Its result and message
            // become the outcome of the whole chain.
            return fsowzs.kxdypz(value, licenseKey, functionality, out errorMessage);
        }
    }
}
