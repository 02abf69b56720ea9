/*
 * Reports whether Windows is major version 5 or lower, that is XP, Server 2003 and older; setting
 * Test forces true.
 */
using System;

namespace SeltaBex.Constants
{
    public static class OperatingSystemInfo
    {
        public static bool Test = false;

        public static readonly OperatingSystem Os = Environment.OSVersion;

        public static bool IsWinXpOrLower()
        {
            if (Test) return true;

            return Os.Version.Major <= 5;
        }
    }
}
