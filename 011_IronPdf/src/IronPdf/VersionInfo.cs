/*
 * Builds a multi-line description of the running assembly: its file version, whether it was
 * compiled with JIT tracking (shown as Debug or Release), a fixed build-date literal and the
 * assembly's full name.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace IronPdf
{
    [EditorBrowsable(EditorBrowsableState.Never)]
	///<exclude/>
    public static class VersionInfo
    {
        /// <summary>
        /// Gets the version information of the IronPdf assembly
        /// </summary>
        /// <returns>Version information of the IronPdf assembly</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string IronPdfAssemblyVersion
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            get
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                string fileVersion = FileVersionInfo.GetVersionInfo(asm.Location).FileVersion;
                // The build counts as Debug if any DebuggableAttribute enables JIT tracking. With
                // no such attribute, Any returns false and Release is reported.
                bool isdebugbuild = asm.GetCustomAttributes(typeof(DebuggableAttribute), true).OfType<DebuggableAttribute>().Any((a) => a.IsJITTrackingEnabled);
                return $"Version: ({fileVersion}) {(isdebugbuild ? "Debug" : "Release")}\nBuild Date: {"2021.3.1"}\n{asm.FullName}";
            }
        }
    }
}
