/*
 * Static helpers describe the current process: its bitness, an OS-specific runtime object,
 * candidate version names, and a platform name and suffix. Every OS helper checks macOS, then
 * Linux, then Windows. GetRuntime returns null for other systems or when the matching factory
 * returns null. GetPlatformName and GetPlatformSuffix instead throw NotSupportedException on other
 * systems.
 */
using IronPdf.Deployment;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal abstract class RuntimePlatform
    {
        internal static string GetArchitecture()
        {
            // This depends on the process bitness, not the OS, so a 32-bit process on a 64-bit OS
            // takes the second branch.
            if (Environment.Is64BitProcess)
            {
                return fvedlo.igfdbp(25346);
            }
            return fvedlo.igfdbp(25350);
        }

        internal static fvduod GetRuntime()
        {
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                // When a factory returns null, control falls through to the later OS checks
                // instead of returning at once.
                fvduod macRuntime = fvduod.dyewsq();
                if (macRuntime != null)
                {
                    return macRuntime;
                }
            }
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                fvduod linuxRuntime = fvduod.dyewsp();
                if (linuxRuntime != null)
                {
                    return linuxRuntime;
                }
            }
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                fvduod windowsRuntime = fvduod.dyewsr();
                if (windowsRuntime != null)
                {
                    return windowsRuntime;
                }
            }
            return null;
        }

        /// <summary>
        /// This is a lazy iterator: nothing is computed until enumeration, and a null runtime
        /// yields an empty sequence. Results run from most to least specific. A Build-based string
        /// is yielded only if Build passes the check, then a Minor-based string under its own
        /// check, and the last string is always yielded. A runtime failing both checks therefore
        /// yields a single name.
        /// </summary>
        internal static IEnumerable<string> GetVersionNames(fvduod runtime)
        {
            if (runtime == null)
            {
                yield break;
            }
            if (runtime.tacmtr.Build > fvedlp.igfdbs(0))
            {
                yield return runtime.tacmtr.ToString(fvedlp.igfdbs(3));
            }
            if (runtime.tacmtr.Minor > fvedlp.igfdbs(0))
            {
                yield return runtime.tacmtr.ToString(fvedlp.igfdbs(2));
            }
            yield return runtime.tacmtr.ToString(fvedlp.igfdbs(1));
        }

        internal static string GetPlatformName()
        {
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return fvedlo.igfdbp(25354);
            }
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return fvedlo.igfdbp(25358);
            }
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return fvedlo.igfdbp(25360);
            }
            // Unlike GetRuntime, an unrecognised OS is an error here rather than a null result.
            throw new NotSupportedException(fvedlo.igfdbp(25364));
        }

        internal static string GetPlatformSuffix()
        {
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return fvedlo.igfdbp(25295);
            }
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return fvedlo.igfdbp(25297);
            }
            if (global::System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return fvedlo.igfdbp(25307);
            }
            throw new NotSupportedException(fvedlo.igfdbp(25251));
        }
    }
}
