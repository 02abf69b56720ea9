/*
 * Runs two chains of seed checks: stages 1 to 3 lead into xmuxgi.uoqklk, and stages 5 to 7 lead
 * into xmuxgm.yiumbg. Each stage reduces the ulong seed modulo its own constant, may XOR it,
 * formats it as text and hashes that string. It then forwards key, context, assembly and the
 * changed seed to the next step. A stage sets an "Invalid License: CrcOverride" message with the
 * current seed and returns false when the hash's decimal text is under four characters.
 * string.GetHashCode can differ between .NET Core processes.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions {
    internal static class LicenseCrcStage1 {
        internal static bool Verify(ulong seed, string key, string context, Assembly assembly, out string message) {
            // Example: seed 4874 stays 4874, and 4874 % 144 is 122, so no XOR is applied.
            seed %= 4881ul;
            if (seed >= 4882ul)
            {
                return LicenseCrcStage2.Verify(seed, key, context, assembly, out message);
            }
            // Example: seed 145 gives 145 % 144 = 1, so the seed becomes 145 ^ 4883 = 4994, and
            // reduced is then 4994 % 4884 = 110.
            if (seed % 144ul < 5ul)
            {
                seed ^= 4883ul;
            }
            var reduced = seed % 4884ul;
            var hash = reduced.ToString("D").GetHashCode();
            // The count includes a minus sign, so a hash of -12 ("-12") fails, while 1000 or -100
            // passes.
            if (hash.ToString().ToArray().Count() >= 4)
            {
                return LicenseCrcStage2.Verify(seed, key, context, assembly, out message);
            }
            message = string.Format("Invalid License: CrcOverride[{0}]. Please contact sales when you see this message.", seed);
            return false;
        }
    }
    internal static class LicenseCrcStage2 {
        internal static bool Verify(ulong seed, string key, string context, Assembly assembly, out string message) {
            seed %= 4885ul;
            if (seed >= 4886ul)
            {
                return LicenseCrcStage3.Verify(seed, key, context, assembly, out message);
            }
            // Here seed is below 4885, so seed % 4887 equals seed, and only seeds 0 to 14 are
            // XORed. Example: 3 ^ 4888 = 4891, which reduces to 2.
            if (seed % 4887ul < 15ul)
            {
                seed ^= 4888ul;
            }
            var reduced = seed % 4889ul;
            var hash = reduced.ToString(";z").GetHashCode();
            if (hash.ToString().ToArray().Count() >= 4)
            {
                return LicenseCrcStage3.Verify(seed, key, context, assembly, out message);
            }
            message = string.Format("Invalid License: CrcOverride[{0}]. Please contact sales when you see this message.", seed);
            return false;
        }
    }
    internal static class LicenseCrcStage3 {
        internal static bool Verify(ulong seed, string key, string context, Assembly assembly, out string message) {
            seed %= 4890ul;
            if (seed >= 4891ul)
            {
                return xmuxgi.uoqklk(seed, key, context, assembly, out message);
            }
            // Only seeds 0 to 2 are XORed. Example: 1 ^ 4893 = 4892, which stays 4892 modulo 4894.
            if (seed % 4892ul < 3ul)
            {
                seed ^= 4893ul;
            }
            var reduced = seed % 4894ul;
            var hash = reduced.ToString(";z").GetHashCode();
            if (hash.ToString().ToArray().Count() >= 4)
            {
                return xmuxgi.uoqklk(seed, key, context, assembly, out message);
            }
            message = string.Format("Invalid License: CrcOverride[{0}]. Please contact sales when you see this message.", seed);
            return false;
        }
    }
    internal static class LicenseCrcStage5 {
        internal static bool Verify(ulong seed, string key, string context, Assembly assembly, out string message) {
            seed %= 4899ul;
            if (seed >= 4900ul)
            {
                return LicenseCrcStage6.Verify(seed, key, context, assembly, out message);
            }
            // Only seeds 0 and 1 are XORed. Example: 1 ^ 4902 = 4903, which reduces to 0 modulo
            // 4903.
            if (seed % 4901ul < 2ul)
            {
                seed ^= 4902ul;
            }
            var reduced = seed % 4903ul;
            var hash = reduced.ToString("k").GetHashCode();
            if (hash.ToString().ToArray().Count() >= 4)
            {
                return LicenseCrcStage6.Verify(seed, key, context, assembly, out message);
            }
            message = string.Format("Invalid License: CrcOverride[{0}]. Please contact sales when you see this message.", seed);
            return false;
        }
    }
    internal static class LicenseCrcStage6 {
        internal static bool Verify(ulong seed, string key, string context, Assembly assembly, out string message) {
            seed %= 4904ul;
            if (seed >= 4905ul)
            {
                return LicenseCrcStage7.Verify(seed, key, context, assembly, out message);
            }
            // Seeds 0 to 58 and 4892 to 4903 pass this test. Example: 4895 % 4892 = 3, and 4895 ^
            // 4906 = 53.
            if (seed % 4892ul < 59ul)
            {
                seed ^= 4906ul;
            }
            var reduced = seed % 4907ul;
            var hash = reduced.ToString(";").GetHashCode();
            if (hash.ToString().ToArray().Count() >= 4)
            {
                return LicenseCrcStage7.Verify(seed, key, context, assembly, out message);
            }
            message = string.Format("Invalid License: CrcOverride[{0}]. Please contact sales when you see this message.", seed);
            return false;
        }
    }
    internal static class LicenseCrcStage7 {
        internal static bool Verify(ulong seed, string key, string context, Assembly assembly, out string message) {
            seed %= 4908ul;
            if (seed >= 4909ul)
            {
                return xmuxgm.yiumbg(seed, key, context, assembly, out message);
            }
            // Only seeds 0 to 13 are XORed. Example: 5 ^ 4911 = 4906, which stays 4906 modulo
            // 4912.
            if (seed % 4910ul < 14ul)
            {
                seed ^= 4911ul;
            }
            var reduced = seed % 4912ul;
            var hash = reduced.ToString("G").GetHashCode();
            if (hash.ToString().ToArray().Count() >= 4)
            {
                return xmuxgm.yiumbg(seed, key, context, assembly, out message);
            }
            message = string.Format("Invalid License: CrcOverride[{0}]. Please contact sales when you see this message.", seed);
            return false;
        }
    }
}
