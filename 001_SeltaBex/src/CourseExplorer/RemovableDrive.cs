/*
 * Lists the root directory names, such as "E:\\", of removable drives that are ready. Each drive,
 * accepted or skipped, is logged at verbose level. If drive enumeration throws, the error is
 * logged and the drives found so far are returned.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using Alchemy.Logging;

#endregion

namespace SeltaBex.CourseExplorer {
    public class RemovableDrive : IRemovableDrive {
        public IEnumerable<string> GetRemovableDrives() {
            var removableDrives = new List<string>();

            try {
                foreach (var drive in DriveInfo.GetDrives())
                    if (drive.DriveType == DriveType.Removable && drive.IsReady) {
                        removableDrives.Add(drive.RootDirectory.Name);
                        Logger.Log(string.Format("Removable drive found. Path: {0}", drive.RootDirectory.Name),
                            GetType(),
                            LoggingLevel.Verbose);
                    } else {
                        Logger.Log(
                            string.Format("Drive was not added to collection. Path: {0}  Drive Type: {1}, Ready: {2}",
                                drive.RootDirectory.Name, drive.DriveType, drive.IsReady),
                            GetType(),
                            LoggingLevel.Verbose);
                    }
            } catch (Exception e) {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }

            return removableDrives;
        }
    }
}
