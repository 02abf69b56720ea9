/*
 * Finds course content zip files under a set of root paths. For each path it reads course codes
 * from the first XML file under the "config" folder. It then lists every zip below the path and
 * keeps those whose file name is exactly a code plus ".zip". Errors are logged rather than thrown,
 * so a bad path only shrinks the result. The path is joined directly with "config\\", so it must
 * end with a separator, as a drive root like "E:\\" does.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Alchemy.Logging;

#endregion

namespace SeltaBex.CourseExplorer {
    public class CompressedFiles : ICompressedFiles {
        public IEnumerable<string> GetValidContentZipFiles(IEnumerable<string> paths) {
            var compressedContentFiles = new List<string>();
            try {
                // An exception partway through stops the remaining paths but still returns the
                // files already gathered.
                foreach (var path in paths) {
                    var courseContentZips = GetCompressedContentFiles(path);
                    foreach (var file in courseContentZips) {
                        compressedContentFiles.Add(file);
                        Logger.Log(string.Format("Compressed content file found {0}.", file), GetType(),
                            LoggingLevel.Verbose);
                    }
                }
            } catch (Exception e) {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }

            return compressedContentFiles;
        }

        protected IEnumerable<string> GetCompressedContentFiles(string path) {
            var listOfContentZipFileNames = new List<string>();
            var listOfCourses = GetValidCourseCodes(path);
            // No course codes means no zip scan at all.
            if (listOfCourses.Count == 0)
                return listOfContentZipFileNames;
            try {
                var listOfZips = GetZipPaths(path);
                foreach (var zip in listOfZips) {
                    foreach (var course in listOfCourses) {
                        //using EndsWith() will produce an incorrect validation of ContentZip when there are courses with codes like "S001", "S012" which leads to:
                        // "S001.zip", "s001.zip", "icon_S001.ico", "S012.zip" "s012.zip" and "icon_S012.ico"
                        //use LastIndexOf() instead
                        if (zip.Substring(zip.LastIndexOf("\\", StringComparison.Ordinal) + 1) == $"{course}.zip") {
                            listOfContentZipFileNames.Add(zip);
                            // Removing the matched code and breaking out at once keeps the inner
                            // foreach valid after the list changes. It also means each code is
                            // matched by only the first zip found.
                            listOfCourses.Remove(course);
                            break;
                        }
                    }
                }
            } catch (Exception e) {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }

            return listOfContentZipFileNames;
        }

        protected virtual IEnumerable<string> GetZipPaths(string path) {
            var zips = new List<string>();
            try {
                // Searches every subfolder; if enumeration fails, the empty list is returned.
                zips = Directory.EnumerateFiles(path, "*.zip", SearchOption.AllDirectories).ToList();
            } catch (Exception e) {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }

            return zips;
        }

        protected virtual List<string> GetValidCourseCodes(string path) {
            var listOfCourses = new List<string>();
            try {
                // If the config folder or its XML file is missing, the load throws and the empty
                // list is returned. A course element without a code attribute yields a null entry.
                listOfCourses = XDocument.Load(Directory
                        .EnumerateFiles($"{path}config\\", "*.xml", SearchOption.AllDirectories).ToList()
                        .FirstOrDefault()).Descendants("course").Select(c => (string) c.Attribute("code"))
                    .ToList();
            } catch (Exception e) {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }

            return listOfCourses;
        }
    }
}
