/*
 * Reads one configuration value by key, either from a JSON file through
 * Microsoft.Extensions.Configuration or from an XML file by scanning its "add" elements. ybvlhf
 * picks the reader from the format enum, and the private Try methods build on the two readers with
 * more sources: the names in rsqchu.uqqbdn, the process AppSettings, an opened exe configuration,
 * and config or JSON files found under three directories. Failures are logged, and a value counts
 * as found only when it is neither null nor whitespace. Apart from the static name list in rsqchu,
 * calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using IronSoftware;
using Microsoft.Extensions.Configuration;
using System.Xml;

namespace Iron.Pdf.Extensions
{
    internal class rsqcht : rsqchw
    {
        /// <summary>
        /// Any format other than the two handled members gives an empty string, which every
        /// caller's whitespace check treats as not found.
        /// </summary>
        public string ybvlhf(string key, string path, rsqchv format)
        {
            switch (format)
            {
                case rsqchv.sycuii:
                    return ReadJsonValue(key, path);
                case rsqchv.sycuih:
                    return ReadXmlValue(key, path);
                default:
                    return "";
            }
        }
        /// <summary>
        /// Each entry of rsqchu.uqqbdn is tried as a path relative to the current directory.
        /// Entries that are not existing files are skipped, and each existing one is read as JSON
        /// whatever its extension. The loop stops at the first non-blank value.
        /// </summary>
        private bool TryReadFromKnownFiles(string key, out string value)
        {
            value = null;
            foreach (string path in rsqchu.uqqbdn)
            {
                if (File.Exists(path))
                {
                    value = ybvlhf(key, path, rsqchv.sycuii);
                    if (!string.IsNullOrWhiteSpace(value)) return true;
                }
            }

            // Reached only when no file gave a non-blank value, so this evaluates to false.
            return !string.IsNullOrWhiteSpace(value);
        }
        /// <summary>
        /// Looks the key up in the running process's appSettings. A configuration load error is
        /// logged and reported as not found instead of propagating.
        /// </summary>
        private bool TryReadFromAppSettings(string key, out string value)
        {
            value = null;
            try
            {
                value = System.Configuration.ConfigurationManager.AppSettings[key];
                if (!string.IsNullOrWhiteSpace(value)) return true;
            }
            catch (Exception ex)
            {
                Logger.Log("Can't get configuration point " + key + ": " + ex.Message, ConsoleColor.DarkYellow);
            }
            return !string.IsNullOrWhiteSpace(value);
        }
        /// <summary>
        /// Tries three lookups in order: the opened configuration's AppSettings collection, a raw
        /// XML scan of that configuration's file, and then the process AppSettings.
        /// </summary>
        private bool TryReadFromExeConfiguration(string key, Assembly assembly, ConfigurationUserLevel userLevel, out string value)
        {
            rsqcht.KeyMatcher matcher = new rsqcht.KeyMatcher();
            matcher.key = key;
            value = null;
            try
            {
                // With an assembly and level None, the assembly file's own configuration is
                // opened. Otherwise the exe configuration for the given user level is opened.
                System.Configuration.Configuration configuration = (assembly != null & userLevel == ConfigurationUserLevel.None) ? System.Configuration.ConfigurationManager.OpenExeConfiguration(assembly.Location) : System.Configuration.ConfigurationManager.OpenExeConfiguration(userLevel);
                if (configuration == null) return false;
                AppSettingsSection appSettings = configuration.AppSettings;
                if (appSettings == null) return false;
                // KeyMatcher.Matches compares keys with ordinary case-sensitive string equality.
                value = ((appSettings != null) ? appSettings.Settings : null)?.OfType<KeyValueConfigurationElement>()?.SingleOrDefault(new Func<KeyValueConfigurationElement, bool>(matcher.Matches))?.Value;
                // This test is IsNullOrEmpty rather than whitespace, so a whitespace-only value
                // from the section still falls through to the XML scan.
                if (!string.IsNullOrEmpty(value)) return true;
                // ReadXmlValue returns "" for a null or blank path, so a configuration without a
                // file path goes straight to the AppSettings fallback.
                value = ReadXmlValue(matcher.key, configuration?.FilePath);
                if (string.IsNullOrWhiteSpace(value)) value = System.Configuration.ConfigurationManager.AppSettings[matcher.key];
            }
            catch (Exception ex)
            {
                Logger.Log("Can't get configuration point " + matcher.key + ": " + ex.Message, ConsoleColor.DarkYellow);
            }
            return !string.IsNullOrWhiteSpace(value);
        }
        /// <summary>
        /// Reads every *.config file that TryFindConfigFiles finds, in enumeration order with the
        /// assembly directory first, and returns the first non-blank value.
        /// </summary>
        private bool TryReadFromXmlConfigFiles(string key, Assembly assembly, out string value)
        {
            value = "";
            try
            {
                List<string> list;
                // A null assembly makes the lookup throw on assembly.Location, and the catch below
                // logs it.
                if (!TryFindConfigFiles(rsqchv.sycuih, assembly, out list)) return false;
                foreach (string file in list)
                {
                    value = ReadXmlValue(key, file);
                    if (!string.IsNullOrWhiteSpace(value)) return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Can't get configuration point " + key + ": " + ex.Message, ConsoleColor.DarkYellow);
            }
            return !string.IsNullOrWhiteSpace(value);
        }
        /// <summary>
        /// Works like TryReadFromXmlConfigFiles, but over *.json files read with ReadJsonValue.
        /// </summary>
        private bool TryReadFromJsonConfigFiles(string key, Assembly assembly, out string value)
        {
            value = "";
            try
            {
                List<string> list;
                if (!TryFindConfigFiles(rsqchv.sycuii, assembly, out list)) return false;
                foreach (string text in list)
                {
                    value = ReadJsonValue(key, text);
                    if (!string.IsNullOrWhiteSpace(value)) return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(string.Concat(new string[]
                    {
                        "Can't get configuration point from assembly config files",
                        key,
                        ": ",
                        ex.Message
                    }), ConsoleColor.DarkYellow);
            }
            return !string.IsNullOrWhiteSpace(value);
        }
        /// <summary>
        /// Collects matching files recursively from three roots: the assembly's directory, the
        /// current directory and the application base directory. When roots are the same or nested,
        /// a file can be listed more than once, which only repeats reads because callers stop at
        /// the first hit. IO or access errors propagate to the caller.
        /// </summary>
        private static bool TryFindConfigFiles(rsqchv format, Assembly assembly, out List<string> files)
        {
            files = new List<string>();
            // The extension comes from evqrby, so sycuih gives the pattern "*.config".
            files.AddRange(Directory.EnumerateFiles(
                Path.GetDirectoryName(assembly.Location), "*." + rsqchu.svjqgr.evqrby(format),
                SearchOption.AllDirectories));
            files.AddRange(Directory.EnumerateFiles(
                Directory.GetCurrentDirectory(),
                "*." + rsqchu.svjqgr.evqrby(format), SearchOption.AllDirectories));
            files.AddRange(Directory.EnumerateFiles(
                AppDomain.CurrentDomain.BaseDirectory,
                "*." + rsqchu.svjqgr.evqrby(format), SearchOption.AllDirectories));
            return files != null && files.Count() > 0;
        }
        /// <summary>
        /// Builds a fresh configuration from the single file on each call, with no caching. A
        /// missing file gives "", and a missing key gives null from GetValue. Nested keys use the
        /// colon form of Microsoft.Extensions.Configuration, for example "a:b".
        /// </summary>
        private static string ReadJsonValue(string key, string path)
        {
            string result = "";
            try
            {
                if (File.Exists(path))
                {
                    // GetFullPath resolves the path against the current directory before the
                    // builder sees it.
                    IConfigurationBuilder builder = new ConfigurationBuilder().AddJsonFile(Path.GetFullPath(path));
                    IConfigurationRoot root = builder.Build();
                    result = root.GetValue<string>(key);
                }
            }
            catch (Exception ex)
            {
                if (Logger.LoggingMode == Logger.LoggingModes.File)
                    Logger.Log("Can't get configuration point from json config file " + key + " in " + path + ": " +
                               ex.Message, ConsoleColor.Gray);
            }

            return result;
        }
        /// <summary>
        /// Looks at every element named "add" anywhere in the document, not only inside
        /// appSettings, and keeps reading after a match, so the last match wins. For example, two
        /// entries with key "k" and values "1" then "2" give "2". A matching element without a
        /// value attribute sets the result to null. On malformed XML the error is logged and the
        /// result keeps whatever was found before it.
        /// </summary>
        private static string ReadXmlValue(string key, string path)
        {
            string result = "";
            if (string.IsNullOrWhiteSpace(path)) return result;
            try
            {
                using (XmlReader reader = XmlReader.Create(path))
                while (reader.Read())
                {
                    if (reader.Name.Equals("add"))
                    {
                        string attribute = reader.GetAttribute("key");
                        if (attribute == key) result = reader.GetAttribute("value");
                    }
                }
            }
            catch (Exception ex)
            {
                if (Logger.LoggingMode == Logger.LoggingModes.File)
                    Logger.Log(
                        "Can't get configuration point from xml config file " + key + " in " + path + ": " +
                        ex.Message, ConsoleColor.Gray);
            }

            return result;
        }

        /// <summary>
        /// Holds the key that the SingleOrDefault predicate compares each element against.
        /// </summary>
        private sealed class KeyMatcher
        {
            internal bool Matches(KeyValueConfigurationElement x)
            {
                return x.Key == this.key;
            }
            public string key;
        }
    }
}
