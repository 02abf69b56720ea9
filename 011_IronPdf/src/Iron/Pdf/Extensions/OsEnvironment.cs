/*
 * Works out the running platform and processor architecture from three sources: the runtime
 * identifier stored in AppContext, the process command line, and RuntimeInformation. IsAndroid,
 * IsIos and IsMacCatalyst each test a prefix of the runtime identifier first and fall back to a
 * regex over Environment.CommandLine. GetOsInformation, GetPlatformName and GetPlatformFolder run
 * those mobile checks before the OSX, Linux and Windows checks, so a mobile runtime that the OS
 * also reports as Linux or OSX is classed as mobile. GetOsInformation hands the work to the
 * OsInformation.From* factories. No state is kept, so every call reads the environment again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
namespace Iron.Pdf.Extensions
{
    internal abstract class OsEnvironment
    {
        /// <summary>
        /// Read from AppContext data on every access. A missing or non-string entry becomes an
        /// empty string, so the StartsWith tests below never see null.
        /// </summary>
        private static string RuntimeIdentifier
        {
            get
            {
                return AppContext.GetData(ufuwmg.hllvbi(138655)) as string ?? string.Empty;
            }
        }

        /// <summary>
        /// Arm64 is tested before Is64BitProcess because an Arm64 process is also 64-bit and would
        /// otherwise get the second result. Any other 64-bit process gets the second string, and
        /// everything else gets the third.
        /// </summary>
        public static string GetArchitecture()
        {
            if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
            {
                return ufuwmg.hllvbi(137834);
            }

            if (Environment.Is64BitProcess)
            {
                return ufuwmg.hllvbi(137826);
            }

            return ufuwmg.hllvbi(137806);
        }

        /// <summary>
        /// The command-line regex runs only when the runtime-identifier prefix does not match. It
        /// uses default, case-sensitive matching, while the iOS and Mac Catalyst checks ignore
        /// case.
        /// </summary>
        internal static bool IsAndroid()
        {
            if (RuntimeIdentifier.StartsWith(ufuwmg.hllvbi(137794)))
            {
                return true;
            }

            return Regex.Match(Environment.CommandLine, ufuwmg.hllvbi(137785)).Success;
        }

        internal static bool IsIos()
        {
            if (RuntimeIdentifier.StartsWith(ufuwmg.hllvbi(137749)))
            {
                return true;
            }

            return Regex.Match(Environment.CommandLine, ufuwmg.hllvbi(137740), RegexOptions.IgnoreCase).Success;
        }

        internal static bool IsMacCatalyst()
        {
            if (RuntimeIdentifier.StartsWith(ufuwmg.hllvbi(137947)))
            {
                return true;
            }

            return Regex.Match(Environment.CommandLine, ufuwmg.hllvbi(137917), RegexOptions.IgnoreCase).Success;
        }

        /// <summary>
        /// Order matters: iOS and Mac Catalyst, then Android, come before the OSX and Linux checks.
        /// A null from a factory does not end the search; control falls through to the next
        /// platform. When every check fails, a fallback with one fixed string for both id and name
        /// and Version 1.0.0 is returned, so this method never returns null.
        /// </summary>
        public static OsInformation GetOsInformation()
        {
            if (IsIos() || IsMacCatalyst())
            {
                OsInformation iosInformation = OsInformation.FromIos();
                if (iosInformation != null)
                {
                    return iosInformation;
                }
            }

            if (IsAndroid())
            {
                OsInformation androidInformation = OsInformation.FromAndroid();
                if (androidInformation != null)
                {
                    return androidInformation;
                }
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                OsInformation macInformation = OsInformation.FromMac();
                if (macInformation != null)
                {
                    return macInformation;
                }
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                OsInformation linuxInformation = OsInformation.FromLinux();
                if (linuxInformation != null)
                {
                    return linuxInformation;
                }
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                OsInformation windowsInformation = OsInformation.FromWindows();
                if (windowsInformation != null)
                {
                    return windowsInformation;
                }
            }

            return new OsInformation(ufuwmg.hllvbi(138095), ufuwmg.hllvbi(138095), new Version(1, 0, 0));
        }

        /// <summary>
        /// Yields version strings from most to least specific, and yields nothing for null input or
        /// a null Version. For example, 10.0.19041.1 yields "10.0.19041.1" and then "10", skipping
        /// the two-part form because Minor is 0. 5.4 yields "5.4" then "5". A positive Revision
        /// implies Build is also defined, so ToString(4) is valid there.
        /// </summary>
        public static IEnumerable<string> GetVersionCandidates(OsInformation osInformation)
        {
            if (osInformation != null && osInformation.Version != null)
            {
                if (osInformation.Version.Revision > 0)
                {
                    yield return osInformation.Version.ToString(4);
                }

                if (osInformation.Version.Minor > 0)
                {
                    yield return osInformation.Version.ToString(2);
                }

                yield return osInformation.Version.ToString(1);
            }
        }

        /// <summary>
        /// Uses the same precedence as GetOsInformation but returns a fixed name string. It throws
        /// NotSupportedException when no known platform matches.
        /// </summary>
        public static string GetPlatformName()
        {
            if (IsIos())
            {
                return ufuwmg.hllvbi(138063);
            }

            if (IsMacCatalyst())
            {
                return ufuwmg.hllvbi(138049);
            }

            if (IsAndroid())
            {
                return ufuwmg.hllvbi(138010);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return ufuwmg.hllvbi(138002);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                if (!IsAndroid())
                {
                    return ufuwmg.hllvbi(138006);
                }

                return ufuwmg.hllvbi(138010);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return ufuwmg.hllvbi(137998);
            }

            throw new NotSupportedException(ufuwmg.hllvbi(138218));
        }

        /// <summary>
        /// Returns a fixed folder-name string per platform, using the same mobile-first precedence.
        /// It throws NotSupportedException when no platform matches.
        /// </summary>
        public static string GetPlatformFolder()
        {
            if (IsIos())
            {
                return ufuwmg.hllvbi(138175);
            }

            if (IsMacCatalyst())
            {
                return ufuwmg.hllvbi(138161);
            }

            if (IsAndroid())
            {
                return ufuwmg.hllvbi(138123);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                if (!IsIos())
                {
                    return ufuwmg.hllvbi(138115);
                }

                return ufuwmg.hllvbi(138175);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                if (!IsAndroid())
                {
                    return ufuwmg.hllvbi(137339);
                }

                return ufuwmg.hllvbi(138123);
            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return ufuwmg.hllvbi(137317);
            }

            throw new NotSupportedException(ufuwmg.hllvbi(137309));
        }
    }
}
