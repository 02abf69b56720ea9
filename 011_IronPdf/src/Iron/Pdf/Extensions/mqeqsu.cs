using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Microsoft.Extensions.Configuration;
using System.Xml;
using System.IO;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// This class provides methods to read configuration from several standard locations:
    /// Environment variables
    /// appsettings.json and json based config of any name (including other directories);
    /// c# style xml based .config, and normal appsettings.config,
    /// legacy System.Configuration.ConfigurationManager
    /// <see href="https://docs.microsoft.com/en-us/dotnet/api/system.configuration.configurationmanager.appsettings"/>
    /// https://www.nuget.org/packages/System.Configuration.ConfigurationManager/
    /// </summary>
    internal class mqeqsu : mqeqsx
    {
        /// <summary>
        /// Reads a configuration value from a config file of the given type
        /// </summary>
        /// <param name="var">
        /// The variable name.
        /// </param>
        /// <param name="path">
        /// Location of the ConfigFile
        /// </param>
        /// <param name="configFileType">
        /// XML or JSON config.
        /// </param>
        /// <returns>
        /// The value found, or an empty string.
        /// </returns>
        public string ywwiiq(string var, string path, mqeqsw configFileType)
        {

            // Any other file type gives an empty string instead of throwing.
            return configFileType switch
            {
                mqeqsw.Xml => ReadXmlValue(var, path),
                mqeqsw.Json => ReadJsonValue(var, path),
                _ => "",
            };
        }
       


        /// <summary>
        /// Read config data from the global appsettings files
        /// </summary>
        /// <param name="objForEnvVariableSearch">
        /// The object for configuration variable search.
        /// </param>
        /// <param name="outPath">
        /// The out Path.
        /// </param>
        /// <returns>
        /// True if found, false if not 
        /// </returns>
        private bool TryReadGlobalConfig(string objForEnvVariableSearch, out string outPath)

        {
             
            outPath = default;

            foreach (var path in mqeqsv.xdhtvx)
            {
                // A bare file name resolves against the current working directory, not the
                // assembly directory.
                if (System.IO.File.Exists(path))
                {
                    outPath = ywwiiq(objForEnvVariableSearch, path, mqeqsw.Json);
                    // A whitespace-only value counts as missing, and the next name is tried.
                    if (!string.IsNullOrWhiteSpace(outPath))
                    {
                        return true;
                    }
                }
            }

            // Reached only after every file failed to give a value, so this is always false.
            return !string.IsNullOrWhiteSpace(outPath);
        }

        /// <summary>
        /// Standard config (xml) fallback
        /// </summary>
        /// <param name="objForEnvVariableSearch">
        /// The object for configuration variable search.
        /// </param>
        /// <param name="outPath">
        /// The out Path.
        /// </param>
        /// <returns>
        /// True if found, False if not. 
        /// </returns>
        private bool TryReadAppSettings(string objForEnvVariableSearch, out string outPath)
        {
            outPath = default;

            try
            {
                // The indexer returns null for a missing key. Any exception, for instance from a
                // malformed config file, is logged in red and reported as not found.
                outPath = ConfigurationManager.AppSettings[objForEnvVariableSearch];

                if (!String.IsNullOrWhiteSpace(outPath))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log($"Error appSettings not found for {objForEnvVariableSearch}: {ex.Message}", ConsoleColor.Red);
            }

            return !string.IsNullOrWhiteSpace(outPath);
        }

        /// <summary>
        /// Reads System.Configuration.ConfigurationManager
        /// </summary>
        /// <param name="varName">
        /// The variable name.
        /// </param>
        /// <param name="assembly">
        /// The assembly.
        /// </param>
        /// <param name="configurationUserLevel">
        /// The user configuration level.
        /// </param>
        /// <param name="outPath">
        /// The locaton in config for objForEnvVariableSearch value.
        /// </param>
        /// <returns>
        /// True if found, false if not. 
        /// </returns>
        private bool TryReadExeConfiguration(string varName, Assembly assembly, ConfigurationUserLevel configurationUserLevel, out string outPath)
        {
            var key = varName;
            outPath = default;

            try
            {
                // Open the configuration file using the **assembly** location.
                System.Configuration.Configuration cfg = assembly != null && configurationUserLevel == ConfigurationUserLevel.None ? 
                    ConfigurationManager.OpenExeConfiguration(assembly.Location) : ConfigurationManager.OpenExeConfiguration(configurationUserLevel);

                if (cfg == null)
                {
                    return false;
                }
                
                var appSettingsSection = cfg?.AppSettings;

                if (appSettingsSection == null)
                {
                    return false;
                }  

                // SingleOrDefault throws when the key occurs more than once; the catch below logs
                // it and the method reports not found.
                outPath = appSettingsSection.Settings?.OfType<KeyValueConfigurationElement>()
                           .SingleOrDefault(x => x.Key == key)?.Value;

                if (!string.IsNullOrEmpty(outPath))
                {
                    return true;
                }

                outPath = ReadXmlValue(key, cfg?.FilePath);
                if (string.IsNullOrWhiteSpace(outPath)) outPath = ConfigurationManager.AppSettings[key];
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log($"Error appSettings not found for {key}: {ex.Message}", ConsoleColor.Red);
            }

            return !string.IsNullOrWhiteSpace(outPath);
        }

        /// <summary>
        /// Reads config directly from xml based appsettings files;
        /// </summary>
        /// <param name="var">
        /// The variable name.
        /// </param>
        /// <param name="assembly">
        /// The assembly.
        /// </param>
        /// <param name="path">
        /// The path.
        /// </param>
        /// <returns>
        /// True if found, False, if not. 
        /// </returns>
        private bool TryReadXmlConfigFiles(string var, Assembly assembly, out string path)
        {
            path = "";
            try
            {
                var configFiles = new List<string>();
                if (!TryReadConfigFilesLocations(mqeqsw.Xml, assembly, out configFiles))
                {
                    return false;
                }

                // Files are read in the order found, and the first non-blank value wins.
                foreach (var file in configFiles)
                {
                    path = ReadXmlValue(var, file);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log($"Error appSettings not found for {var}: {ex.Message}", ConsoleColor.Red);
            }

            return !string.IsNullOrWhiteSpace(path);
        }

       
        /// <summary>
        /// Reads config directly using JSONConfiguration (JavaScript Typed Config File Json);
        /// </summary>
        /// <param name="var">
        /// The variable name.
        /// </param>
        /// <param name="assembly">
        /// The assembly.
        /// </param>
        /// <param name="path">
        /// The path.
        /// </param>
        /// <returns>
        /// True if found, False, if not. 
        /// </returns>
        private bool TryReadJsonConfigFiles(string var, Assembly assembly, out string path)
        {
            path = "";
            try
            {
                var configFiles = new List<string>();
                if (!TryReadConfigFilesLocations(mqeqsw.Json, assembly, out configFiles))
                {
                    return false;
                }

                foreach (var file in configFiles)
                {
                    path = ReadJsonValue(var, file);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log($"Error appSettings not found for {var}: {ex.Message}", ConsoleColor.Red);
            }

            return !string.IsNullOrWhiteSpace(path);
        }

        private static bool TryReadConfigFilesLocations(mqeqsw configFileType, Assembly assembly, out List<string> configFiles)
        {
            configFiles = new List<string>();

            // Searches the assembly directory, then the working directory, then the base
            // directory, each with all subdirectories. Overlapping directories add the same file
            // more than once. An unreadable subdirectory throws, which the callers catch and log.
            configFiles.AddRange(System.IO.Directory.EnumerateFiles(
                System.IO.Path.GetDirectoryName(assembly.Location), 
                "appsetting*." + mqeqsv.riqbhj.dqprch(configFileType), 
                SearchOption.AllDirectories));
            configFiles.AddRange(System.IO.Directory.EnumerateFiles(
                System.IO.Directory.GetCurrentDirectory(),
                "appsetting*." + mqeqsv.riqbhj.dqprch(configFileType), 
                SearchOption.AllDirectories));
            configFiles.AddRange(System.IO.Directory.EnumerateFiles(AppDomain.CurrentDomain.BaseDirectory,
                "appsetting*." + mqeqsv.riqbhj.dqprch(configFileType), 
                SearchOption.AllDirectories));

            // An empty list reports false so the callers skip reading.
            return configFiles != null && configFiles.Count() > 0;
        }


        /// <summary>
        /// Reads config directly using JSONConfiguration (JavaScript Typed Config File Json);
        /// </summary>
        /// <param name="var">
        /// The variable name
        /// </param>
        /// <param name="configPath">
        /// The config Path.
        /// </param>
        /// <returns>
        /// The value found, or an empty string.
        /// </returns>
        private static string ReadJsonValue(string var, string configPath)
        {
            var value = "";
            try
            {
                // A missing file returns an empty string without logging.
                if (System.IO.File.Exists(configPath))
                {
                    var builder = new ConfigurationBuilder()
                                  .AddJsonFile(System.IO.Path.GetFullPath(configPath));

                    //returns the ConfigurationRoot
                    IConfigurationRoot objForConfigRoot = builder.Build();

                    // GetValue returns null, not an empty string, when the key is absent, so
                    // callers test with IsNullOrEmpty or IsNullOrWhiteSpace. Keys match
                    // case-insensitively, and nested sections use a colon, e.g. "Section:Key".
                    value = objForConfigRoot.GetValue<string>(var);
                }

            }
            catch (Exception ex)
            {
                // Malformed JSON and similar errors are logged only in Debug mode; otherwise they
                // are silent and an empty string is returned.
                if (IronSoftware.Logger.LoggingMode == IronSoftware.Logger.LoggingModes.Debug)
                {
                    IronSoftware.Logger.Log("Error appSettings not found for " + var + " in " + configPath + " - " + ex.Message, ConsoleColor.DarkYellow);
                }
            }

            return value;
        }

        /// <summary>
        /// Reads config directly from an xml based config file;
        /// </summary>
        /// <param name="varName">
        /// The variable name
        /// </param>
        /// <param name="configPath">
        /// The config Path.
        /// </param>
        /// <returns>
        /// The value found, or an empty string.
        /// </returns>
        private static string ReadXmlValue(string varName, string configPath)
        {
            string value = "";
            // Null or blank paths, such as a configuration without a file path, return empty
            // before any file is opened.
            if (string.IsNullOrWhiteSpace(configPath))
            {
                return value;
            }
            try
            {
                // A missing file throws here and malformed XML throws while reading; both are
                // caught below.
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(configPath))
                {
                    while (reader.Read())
                    {
                        // Every add element in the file counts, whatever section holds it. The
                        // loop does not stop at a match, so the last matching key wins. Keys
                        // compare case-sensitively, and a match without a value attribute gives
                        // null.
                        if (reader.Name.Equals("add"))
                        {
                            string key = reader.GetAttribute("key");
                            if (key == varName)
                            {
                                value = reader.GetAttribute("value");
                            }
                        }
                    }
                }



            }
            catch (Exception ex)
            {
                if (IronSoftware.Logger.LoggingMode == IronSoftware.Logger.LoggingModes.Debug)
                {
                    IronSoftware.Logger.Log("Error XML config node not found for " + varName + " in " + configPath + " - " + ex.Message, ConsoleColor.DarkYellow);
                }
            }

            return value;
        }


    }
}
