/*
 * Decides whether a course file's stamped creator version can be opened by this installation, and
 * closes PowerPoint presentations that were found incompatible. Initialize must run first, since
 * it sets the installed version and creates the result dictionary.
 * IsCourseCompatibleWithInstallation stores a verdict under the file name it is given.
 * PresentationOpen and PresentationClose later look that verdict up by the presentation's full
 * path, so the name passed in must match that path exactly for the close and the alert to happen.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.UI;

namespace SeltaBex.Compatibility
{
    public static class CompatibilityManager
    {
        /// <summary>
        /// Checked only by IsCourseCompatibleWithInstallation.
        /// </summary>
        private static bool IsInitialized = false;

        public static Version InstalledCreatorVersion { get; private set; }

        public static Dictionary<string, CompatibilityMetadata> FileCompatibilityResults { get; set; }

        /// <summary>
        /// Records the version of this installation; the Creator calls it as it starts.
        /// </summary>
        public static void Initialize(Version installedCreatorVersion)
        {
            InstalledCreatorVersion = installedCreatorVersion;
            FileCompatibilityResults = new Dictionary<string, CompatibilityMetadata>();
            IsInitialized = true;
        }

        /// <summary>
        /// Checks if the course contains a creatorversion field, and that course was stamped with a version of the creator greater than the one that's currently installed
        /// </summary>
        public static bool IsCourseCompatibleWithInstallation(string courseFileCreatorVersion, string fileName = null)
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException("Compatibility Manager must be initialized before first use!");
            }

            // A missing or empty version stamp counts as compatible.
            bool isCompatible = true;
            if (!String.IsNullOrEmpty(courseFileCreatorVersion))
            {
                isCompatible = !CourseStampedWithHigherCreatorVersion(courseFileCreatorVersion);
            }

            if (!String.IsNullOrEmpty(fileName))
            {
                //Save compatibility result so we don't have to open the file twice
                var metadata = new CompatibilityMetadata()
                {
                    FileVersion = courseFileCreatorVersion,
                    IsCompatible = isCompatible
                };

                // The indexer assignment means checking the same file again replaces its earlier
                // verdict instead of throwing.
                FileCompatibilityResults[fileName] = metadata;
            }

            return isCompatible;
        }

        private static bool CourseStampedWithHigherCreatorVersion(string courseFileCreatorVersion)
        {
            // Only the major part is compared: with 3.9 installed, "4.0" is rejected while "3.12"
            // is accepted, and a string that does not parse also counts as compatible.
            if (Version.TryParse(courseFileCreatorVersion, out Version creatorVersion))
            {
                if (creatorVersion.Major > InstalledCreatorVersion.Major)
                {
                    return true;
                }
            }
            return false;
        }

        public static void PresentationOpen(Presentation pres)
        {
            // Closes a presentation as it opens when its file was earlier judged incompatible;
            // files never checked are left open.
            if (FileCompatibilityResults.ContainsKey(pres.FullName) && !FileCompatibilityResults[pres.FullName].IsCompatible)
            {
                pres.Close();
            }
        }

        public static void PresentationClose(Presentation pres)
        {
            // On close, the same incompatible files get the alert, which is passed their stamped
            // version.
            if (FileCompatibilityResults.ContainsKey(pres.FullName) && !FileCompatibilityResults[pres.FullName].IsCompatible)
            {
                DisplayIncompatibilityAlert(FileCompatibilityResults[pres.FullName].FileVersion);
            }
        }

        public static void DisplayIncompatibilityAlert(string fileVersion)
        {
            new UnableToLoadCourseWindow(fileVersion);
        }
    }
}
