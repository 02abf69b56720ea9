/*
 * Takes a course package path from the command line and checks that every zip entry resolves
 * inside the shared modules folder. It then extracts the package there and reads the default
 * locale from the course's config.xml. Finally it starts the viewer on the extracted folder and
 * waits for it to close. When the viewer exits, the handler deletes the extracted folder using
 * _coursePath, which Main sets before starting the process. Failures are logged; only a missing
 * argument or a missing viewer shows a message box.
 */
using Alchemy.Logging;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CreatorPlayer
{
    class Program
    {
        /// <summary>
        /// Set by Main after extraction and read by the exit handler, so it must be assigned before
        /// the viewer starts.
        /// </summary>
        static string _coursePath;
        static readonly string ModulesPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Exemplar Works\Creator\modules\";

        /// <summary>
        /// Resolves the path against the modules root and accepts only paths strictly below it. For
        /// example, "course/../../x" resolves outside the root and fails, and the trailing
        /// backslash on the root stops a sibling such as "modulesX" from matching.
        /// </summary>
        static bool IsWithinModules(string relativePath)
        {
            string root = Path.GetFullPath(ModulesPath);
            string full = Path.GetFullPath(Path.Combine(root, relativePath));
            return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        #region Event handlers
        static void myProcess_Exited(object sender, EventArgs e)
        {
            // Nothing to delete if the folder is already gone.
            if (!Directory.Exists(_coursePath))
                return;

            try
            {
                Directory.Delete(_coursePath, true);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, ex.GetType(), LoggingLevel.Error);
            }
        }
        #endregion

        static void Main(string[] args)
        {
            try
            {
                if (args.Length == 0)
                {
                    MessageBox.Show(Strings.DoubleClick);
                    return;
                }

                // path to the course package
                string assembled = args[0];

                // will contain the sorce directory of the assembled course after extraction
                string source;

                // the locale from the config.xml
                string locale = "";

                // make sure the viewer is present on the syetem
                if (!File.Exists(SeltaBex.Constants.Paths.CreatorViewer))
                {
                    MessageBox.Show(Strings.BadPath);
                    return;
                }

                // extract the course from the package using ionic zip
                using (var zip = Ionic.Zip.ZipFile.Read(assembled))
                {
                    // The first entry's name is taken as the course folder, with slashes removed,
                    // so "Course/" becomes "Course".
                    source = zip[0].FileName;
                    source = source.Replace("/", "");

                    if (string.IsNullOrWhiteSpace(source) || !IsWithinModules(source))
                        throw new InvalidDataException("The course package has an invalid course folder name.");

                    // Every entry is validated before any is extracted, so a bad entry leaves
                    // nothing written.
                    foreach (var e in zip)
                    {
                        if (!IsWithinModules(e.FileName))
                            throw new InvalidDataException("The course package contains an invalid entry path: " + e.FileName);
                    }

                    foreach (var e in zip)
                    {
                        e.Extract(ModulesPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                    }
                }

                // have the variable point to the path of the now extracted course folder
                _coursePath = Path.Combine(ModulesPath, source);

                // get the path to the config.xml file
                string config = Path.Combine(_coursePath, "xml", "config.xml");

                // get the default locale from the config file
                try
                {
                    // A missing file or element throws here; it is logged and locale stays "".
                    locale = XElement.Load(config).Element("defaultlocale").Value;
                }

                catch (Exception ex)
                {
                    Logger.Log(ex, ex.GetType(), LoggingLevel.Error);
                }

                // keep only characters that belong in a locale name
                locale = Regex.Replace(locale ?? "", @"[^A-Za-z0-9_\-]", "");

                // launch the player as a process
                try
                {
                    Process myProcess = new Process();
                    myProcess.StartInfo.FileName = SeltaBex.Constants.Paths.CreatorViewer;
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // Both paths are quoted, but locale is not; it has already been filtered to
                    // letters, digits, underscores and hyphens, so it stays a single argument.
                    myProcess.StartInfo.Arguments = "\"" + _coursePath + "\" \"" + SeltaBex.Constants.Paths.Templates + "\" " + locale;
                    myProcess.EnableRaisingEvents = true;

                    myProcess.Exited += new EventHandler(myProcess_Exited);
                    myProcess.Start();
                    // Keeps this process running until the viewer closes, giving the Exited
                    // handler its chance to delete the course folder.
                    myProcess.WaitForExit();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, ex.GetType(), LoggingLevel.Error);
                }
            }
            catch (Exception ex)
            {
                // Catches validation failures such as InvalidDataException; in that case nothing
                // is launched and _coursePath stays unset.
                Alchemy.Logging.Logger.Log(ex, ex.GetType(), Alchemy.Logging.LoggingLevel.Error);
            }
        }
    }
}
