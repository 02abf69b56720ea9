/*
 * Builds the fixed file and folder locations the add-in uses, mostly as static fields computed
 * once when the class is first touched. Per-user items such as modules, temp files and logs sit
 * under the roaming application data folder. Shared items such as templates, the previewer, the
 * ffmpeg tools and the installed application files sit under the machine-wide common application
 * data folder. The fields are public and writable, so any code can repoint them.
 */
using System;
using System.IO;

namespace SeltaBex.Constants
{
    public static class Paths
    {
        public static string InstallFolder
        {
            get
            {
                // CodeBase is a file URI, so it goes through Uri.LocalPath to become an ordinary
                // path before its directory is taken.
                var codeBase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
                var uri = new Uri(codeBase);
                return Path.GetDirectoryName(uri.LocalPath);
            }
        }

        /// <summary>
        /// Under the per-user roaming application data folder, unlike most entries here.
        /// </summary>
        public static string Modules = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "SymeRex", "Creator", "modules");
        /// <summary>
        /// Root of the machine-wide folder that most paths below extend.
        /// </summary>
        public static string CreatorFiles = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), 
            "SymeRex", "Creator");
        /// <summary>
        /// A single JSON file, not a folder.
        /// </summary>
        public static string LocalUpdatePatches = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "SymeRex", "Creator", "UpdatePatches.json");

        public static string AppFiles = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), 
            "SymeRex", "Creator", "Application Files");
        /// <summary>
        /// The deployment manifest inside AppFiles.
        /// </summary>
        public static string VstoPath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "SymeRex", "Creator", "Application Files", "SeltaBex.vsto");

        public static string CreatorViewer = Path.Combine(@System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "SymeRex", "Creator", "CoursePreviewer", "Alchemy.CoursePreviewer.exe");
        /// <summary>
        /// A text file under the media folder; the leading @ on System is a verbatim identifier
        /// prefix and changes nothing.
        /// </summary>
        public static string CourseArgs = Path.Combine(@System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "SymeRex", "Creator", "media", "logon", "courseArgs.txt");

        public static string FFmpeg = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), 
            "SymeRex", "Creator", "ffmpeg", "bin", "ffmpeg.exe");
        public static string FFprobe = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "SymeRex", "Creator", "ffmpeg", "bin", "ffprobe.exe");

        public static string Templates = Path.Combine(@System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "SymeRex", "Creator", "CoursePlayer");
        public static string TempPath = Path.Combine(@System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "SymeRex", "Creator", "Temp");
        /// <summary>
        /// Sits inside TempPath.
        /// </summary>
        public static string TempMediaFolder = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) ?? String.Empty,
            "SymeRex", "Creator", "Temp", "CreatorTempMedia");

        public static string LogDir = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SymeRex", "Creator", "logs");
        /// <summary>
        /// Sits inside LogDir.
        /// </summary>
        public static string LogFile = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "SymeRex", "Creator", "logs", "logfile.log");

        public static string DefaultUpdateUrl = "https://updates.symerex.com/installers/seltabex/SeltaBexAddIn.vsto";
    }
}
