/*
 * Reads a setting value by key from JSON or XML configuration files and from System.Configuration.
 * GetValue dispatches on the file type to QueryJsonFile or ParseFile. The Try methods build
 * searches on top of it: named files in the working directory, ConfigurationManager.AppSettings,
 * the executable's configuration file, and recursive scans of several directories. Each Try method
 * returns true only for a non-blank value, and most catch and log exceptions rather than let them
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Microsoft.Extensions.Configuration;

namespace Iron.Pdf.Extensions;

internal partial class GetAppSettingsHandler : IAppSettingsHandler
{
    /// <summary>
    /// Any mode other than Json or Xml yields "", which callers treat the same as a missing key.
    /// </summary>
    public string GetValue(string key, string sourcePath, AppSettingsFileType mode)
    {
        switch (mode)
        {
            case AppSettingsFileType.Json:
                return QueryJsonFile(key, sourcePath);
            case AppSettingsFileType.Xml:
                return ParseFile(key, sourcePath);
            default: return "";
        }
    }

    private bool TryGetValueSearchConfigFile(string key, out string value)
    {
        value = null;

        foreach (var environmentPath in GetAppSettingsHandlerConstants.EnvironmentPaths)
        {
            // The names are relative, so File.Exists resolves them against the current working
            // directory.
            if (!File.Exists(environmentPath))
                continue;

            value = GetValue(key, environmentPath, AppSettingsFileType.Xml);

            if (!string.IsNullOrWhiteSpace(value))
                return true;
        }

        // On this path value is null or whitespace, so the result is false.
        return !string.IsNullOrWhiteSpace(value);
    }

    private bool TryGetValueConfigurationManager(string key, out string value)
    {
        value = null;

        try
        {
            value = ConfigurationManager.AppSettings[key];

            if (!string.IsNullOrWhiteSpace(value))
                return true;
        }
        catch (Exception ex)
        {
            IronSoftware.Logger.Log($"Error retrieving value of [{key}] from ConfigurationManager.AppSettings {ex.Message}", ConsoleColor.DarkYellow);
        }

        return !string.IsNullOrWhiteSpace(value);
    }

    private bool TryGetValueFromLocalAppSettingFile(string key, Assembly? asm, ConfigurationUserLevel configurationUserLevel, out string value)
    {
        var keyName = key;
        value = null;

        try
        {
            // The assembly's Location is used only with ConfigurationUserLevel.None. For a roaming
            // or local user level, the per-user configuration of the running executable is opened
            // instead.
            var config = asm != null && configurationUserLevel == ConfigurationUserLevel.None
                ? ConfigurationManager.OpenExeConfiguration(asm.Location)
                : ConfigurationManager.OpenExeConfiguration(configurationUserLevel);

            if (config == null)
                return false;

            var settings = config.AppSettings;

            if (settings == null)
                return false;

            // SingleOrDefault throws when the key occurs more than once. The catch below logs
            // this, and the method returns false because value is still null.
            value = settings.Settings?.OfType<KeyValueConfigurationElement>().SingleOrDefault(x => x.Key == keyName)?.Value;

            if (!string.IsNullOrEmpty(value))
                return true;

            // ParseFile returns "" and never null on the paths shown, so a blank result falls
            // back to ConfigurationManager.
            value = ParseFile(keyName, config.FilePath);
            // The lookup order is the parsed collection, then a raw XML scan of the same file,
            // then the default application configuration.
            if (string.IsNullOrWhiteSpace(value))
                value = ConfigurationManager.AppSettings[keyName];
        }
        catch (Exception ex)
        {
           IronSoftware.Logger.Log($"Error retrieving value of [{keyName}] from {nameof(configurationUserLevel)}.{nameof(ConfigurationUserLevel.None)} {ex.Message}", ConsoleColor.DarkYellow);
        }

        return !string.IsNullOrWhiteSpace(value);
    }

    private bool TryGetValueSearchJsonConfigFile(string key, Assembly? asm, out string value)
    {
        value = "";

        try
        {
            // Enumeration failures, such as an inaccessible directory, throw from
            // SearchAppSettingsFile and are logged by the catch below.
            if (!SearchAppSettingsFile(AppSettingsFileType.Json, asm, out var files))
                return false;

            // Files are tried in the order SearchAppSettingsFile collected them, and the first
            // non-blank value ends the loop.
            foreach (var environmentPath in files)
            {
                value = QueryJsonFile(key, environmentPath);

                if (!string.IsNullOrWhiteSpace(value))
                    return true;
            }
        }
        catch (Exception ex)
        {
           IronSoftware.Logger.Log($"Error retrieving value of [{key}] TryGetValueSearchJsonConfigFile {ex.Message}", ConsoleColor.DarkYellow);
        }

        return !string.IsNullOrWhiteSpace(value);
    }

    private bool TryGetValueSearchAppSettingsFile(string key, Assembly? asm, out string value)
    {
        value = "";

        try
        {
            if (!SearchAppSettingsFile(AppSettingsFileType.Xml, asm, out var files))
                return false;

            foreach (var environmentPath in files)
            {
                value = ParseFile(key, environmentPath);

                if (!string.IsNullOrWhiteSpace(value))
                    return true;
            }
        }
        catch (Exception ex)
        {
           IronSoftware.Logger.Log($"Error retrieving value of [{key}] TryGetValueSearchAppSettingsFile {ex.Message}", ConsoleColor.DarkYellow);
        }

        return !string.IsNullOrWhiteSpace(value);
    }

    private static bool SearchAppSettingsFile(AppSettingsFileType fileType, Assembly? asm, out List<string> allFiles)
    {
        // The three recursive scans are appended without removing duplicates. When the working or
        // base directory contains or equals the assembly directory, the same file appears more
        // than once and is read again. Assembly-directory hits come first, so they take
        // precedence.
        allFiles = new List<string>();

        #region Search depth

        //In assembly directory
        allFiles.AddRange(Directory.EnumerateFiles(Path.GetDirectoryName(asm.Location),
                                                    $"*.{GetAppSettingsHandlerConstants.FileExtensions.GetExtension(fileType)}",
                                                    SearchOption.AllDirectories));

        //In working directory
        allFiles.AddRange(Directory.EnumerateFiles(Directory.GetCurrentDirectory(),
                                                    $"*.{GetAppSettingsHandlerConstants.FileExtensions.GetExtension(fileType)}",
                                                    SearchOption.AllDirectories));

        //In run directory
        allFiles.AddRange(Directory.EnumerateFiles(AppDomain.CurrentDomain.BaseDirectory,
                                                    $"*.{GetAppSettingsHandlerConstants.FileExtensions.GetExtension(fileType)}",
                                                    SearchOption.AllDirectories));

        #endregion

        return allFiles?.Count() > 0;
    }

    private static string QueryJsonFile(string key, string sourcePath)
    {
        var value = "";

        try
        {
            if (!File.Exists(sourcePath))
                return value;

            var builder = new ConfigurationBuilder()
                .AddJsonFile(sourcePath);

            var config = builder.Build();

            // The key follows Microsoft.Extensions.Configuration syntax, with a colon separating
            // nested sections. GetValue returns null when the key is absent.
            value = config.GetValue<string>(key);
        }
        catch (Exception ex)
        {
            // Read failures such as malformed JSON are logged only when LoggingMode has the
            // numeric value 8. Otherwise they are ignored and the current value is returned.
            if ((int)IronSoftware.Logger.LoggingMode == 8)
                IronSoftware.Logger.Log($"Error reading key '{key}' from {sourcePath} : {Environment.NewLine}{ex.Message}", ConsoleColor.Yellow);
        }

        return value;
    }

    private static string ParseFile(string key, string sourcePath)
    {
        var value = "";

        if (string.IsNullOrWhiteSpace(sourcePath)) return value;

        try
        {
            // The reader is disposed after the scan, so the file handle is released.
            using (var rdrConfigFile = XmlReader.Create(sourcePath))
            while (rdrConfigFile.Read())
            {
                // Every node is visited, including end elements, and the name comparison is
                // ordinal and case-sensitive.
                if (!rdrConfigFile.Name.Equals(XmlConfigurationManagerKeyName))
                    continue;

                var xmlAttribute = rdrConfigFile.GetAttribute(AppSettings_KeyValueConfigurationCollection);

                // Matching does not stop at the first hit, so when a key appears several times the
                // last occurrence's value is returned.
                if (xmlAttribute == key)
                    value = rdrConfigFile.GetAttribute(XmlConfigurationManagerValueName);
            }
        }
        catch (Exception ex)
        {
            if ((int)IronSoftware.Logger.LoggingMode == 8)
                IronSoftware.Logger.Log($"Error reading key '{key}' from {sourcePath} : {Environment.NewLine}{ex.Message}", ConsoleColor.Yellow);
        }

        return value;
    }
}
