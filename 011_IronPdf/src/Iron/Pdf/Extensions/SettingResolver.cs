/*
 * Looks up a setting by key from several sources, all read through a ufuwav reader created in the
 * constructor. The sources are an optional settings file given at construction, named files in or
 * above the assembly's directory, the reader's assembly lookup, and environment variables. Each
 * Try* helper returns true only for a non-empty value. FindInConfigFiles and TryReadFromAssembly
 * chain together so that the file search is the fallback for the assembly lookup.
 */
using System;
using System.IO;
using System.Reflection;
namespace Iron.Pdf.Extensions
{
    internal class SettingResolver
    {
        private readonly ufuwav reader;
        private readonly string settingsFilePath;
        private readonly ufuwau? settingsFileKind;

        public SettingResolver()
        {
            reader = new ufuwas();
        }

        /// <summary>
        /// TryReadFromSettingsFile consults this file only when both the path and the kind are set.
        /// The parameterless constructor leaves both unset.
        /// </summary>
        public SettingResolver(string filePath, ufuwau fileKind)
            : this()
        {
            settingsFilePath = filePath;
            settingsFileKind = fileKind;
        }

        /// <summary>
        /// Tries each name in ufuwat.ulvrbs, in order, first in the parent of the assembly's
        /// directory and then in the directory itself. The first non-empty value wins, and an empty
        /// string is returned when none is found. Parent is null at a filesystem root, so FullName
        /// would then throw.
        /// </summary>
        public string FindInConfigFiles(string key, Assembly assembly)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(Path.GetDirectoryName(assembly.Location));
            string fullName = directoryInfo.Parent.FullName;
            string value = "";
            foreach (string item in ufuwat.ulvrbs)
            {
                if (TryReadFromFile(key, fullName, item, out value))
                {
                    return value;
                }
            }

            foreach (string item2 in ufuwat.ulvrbs)
            {
                if (TryReadFromFile(key, directoryInfo.FullName, item2, out value))
                {
                    return value;
                }
            }

            return value;
        }

        /// <summary>
        /// Only files that exist are read, and they are always read as default(ufuwau) regardless
        /// of the kind set in the constructor.
        /// </summary>
        private bool TryReadFromFile(string key, string directory, string fileName, out string value)
        {
            value = "";
            if (File.Exists(Path.Combine(directory, fileName)))
            {
                value = reader.sqsbjj(key, Path.Combine(directory, fileName), default(ufuwau));
            }

            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Searches the config files only when the reader's assembly lookup returns null or an
        /// empty string.
        /// </summary>
        private bool TryReadFromAssembly(string key, Assembly assembly, out string value)
        {
            value = reader.sqsbjk(key, assembly);
            if (string.IsNullOrEmpty(value))
            {
                value = FindInConfigFiles(key, assembly);
            }

            return !string.IsNullOrEmpty(value);
        }

        private bool TryReadFromSettingsFile(string key, out string value)
        {
            value = "";
            if (settingsFilePath != null && settingsFileKind.HasValue)
            {
                value = reader.sqsbjj(key, settingsFilePath, settingsFileKind.Value);
            }

            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// An unset environment variable yields null, which is reported as false.
        /// </summary>
        private bool TryReadFromEnvironment(string key, out string value)
        {
            value = "";
            if (string.IsNullOrWhiteSpace(value))
            {
                value = Environment.GetEnvironmentVariable(key);
            }

            return !string.IsNullOrEmpty(value);
        }
    }
}
