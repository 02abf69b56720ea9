/*
 * Looks up a named configuration value by searching for the global settings file names from
 * mqeqsv.xdhtvx, first in the parent of the assembly's directory and then in that directory
 * itself. Each file found is read as JSON through the mqeqsx reader that every constructor
 * creates. Private helpers cover the reader's own assembly lookup, a file path and type given to
 * the second constructor, and environment variables. Each helper reports success only for a
 * non-empty value. ysyykj maps a set of integer codes to fixed negative numbers.
 */
using System;
using System.IO;
using System.Linq;

#pragma warning disable CA1068 // CancellationToken parameters must come last

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Configuration file utility
    /// </summary>
    internal class mqeqst
    {
        /// <summary>
        /// Shared by every lookup and always assigned, because the two-argument constructor chains
        /// to the parameterless one.
        /// </summary>
        private readonly mqeqsx configurationReader;
        private readonly string configFilePath;
        /// <summary>
        /// Nullable so TryReadConfiguredFile can tell whether a type was supplied; after the
        /// parameterless constructor both this and the path stay null.
        /// </summary>
        private readonly mqeqsw? configFileType;


        /// <summary>
        /// Reads entire configuration, with fallback to System\Configuration\ConfigurationManager
        /// </summary>
        public mqeqst()
        {
            configurationReader = new mqeqsu();
        }

        /// <summary>
        /// Reads configuration file
        /// </summary>
        /// <param name="pathToConfigFile">
        ///         The path to config file.
        /// </param>
        /// <param name="configFileType">
        ///         Type of the config file.
        /// </param>
        public mqeqst(string pathToConfigFile, mqeqsw configFileType) : this()
        {
            configFilePath = pathToConfigFile;
            this.configFileType = configFileType;
        }

        /// <summary>
        /// Gets a configuration variable value
        /// </summary>
        /// <param name="varName">
        /// The variable name.
        /// </param>
        /// <param name="assembly">
        /// The assembly in which the file is located
        /// </param>
        /// <returns>
        /// The configuration value read from config
        /// </returns>
        public string ysyyke(string varName, System.Reflection.Assembly assembly)
        {
            // Go up one directory from the assembly location
            var assemblyDirectory = new System.IO.DirectoryInfo(
                System.IO.Path.GetDirectoryName(assembly.Location)
            );
            // The parent directory is searched before the assembly directory, so a matching file
            // there takes precedence.
            string rootDirectory = assemblyDirectory.Parent.FullName;
            string configPath = "";


            //normal scenario when .csproj lives in root
            foreach (string configFile in mqeqsv.xdhtvx)
            {
                // File names are tried in list order and the first non-empty value wins, so a
                // value in appsettings.config beats one in ironpdf.json within the same directory.
                if (TryReadConfigFile(varName, rootDirectory, configFile, out configPath))
                {
                    return configPath;
                }
            }
            //In dotnet MVC project .csproj lives in root/project scenario
            foreach (string configFile in mqeqsv.xdhtvx)
            {
                if (TryReadConfigFile(varName, assemblyDirectory.FullName, configFile, out configPath))
                {
                    return configPath;
                }
            }

            // Reached only when nothing was found, so this is the empty string.
            return configPath;
        }

        private bool TryReadConfigFile(string varName, string configPath, string configFile, out string outPath)
        {
            outPath = "";

            if (File.Exists(Path.Combine(configPath, configFile)))
            {
                // Every candidate is parsed as JSON whatever its extension; when a .config file is
                // not valid JSON, the reader catches the error and returns an empty string, and
                // the search goes on.
                outPath = configurationReader.ywwiiq(varName, Path.Combine(configPath, configFile), mqeqsw.Json);
            }

            return !string.IsNullOrEmpty(outPath);
        }

        private bool TryReadAssemblyConfig(string varName, System.Reflection.Assembly assembly, out string outPath)
        {
            // The reader's assembly-based lookup runs first; the directory search in ysyyke is
            // only the fallback.
            outPath = configurationReader.ywwiir(varName, assembly);


            if (string.IsNullOrEmpty(outPath))
            {
                outPath = ysyyke(varName, assembly);
            }

            return !string.IsNullOrEmpty(outPath);
        }

        private bool TryReadConfiguredFile(string varName, out string outPath)
        {
            outPath = "";

            // Both constructor arguments must have been supplied; otherwise the result is empty
            // and this returns false.
            if (configFilePath != null && configFileType != null)
            {
                outPath = configurationReader.ywwiiq(varName, configFilePath, (mqeqsw)configFileType);
            }

            return !string.IsNullOrEmpty(outPath);
        }

        private bool TryReadEnvironmentVariable(string varName, out string outPath)
        {
            outPath = "";
            if (string.IsNullOrWhiteSpace(outPath))
            {
                // Returns null for an unset variable, which IsNullOrEmpty treats as not found.
                outPath = Environment.GetEnvironmentVariable(varName);
            }

            return !string.IsNullOrEmpty(outPath);
        }
              
        /// <summary>
        /// Each listed input gets its own negative result, for example 80 gives -3 and 96 gives
        /// -61. Any other input, including gaps such as 82 or 88, gives -1.
        /// </summary>
        internal static int ysyykj(int value)
        {
            switch (value)
            {
                case 77:
                    value = -25;
                    break;
                case 78:
                    value = -27;
                    break;
                case 79:
                    value = -29;
                    break;
                case 80:
                    value = -3;
                    break;
                case 81:
                    value = -26;
                    break;
                case 83:
                    value = -5;
                    break;
                case 84:
                    value = -2;
                    break;
                case 85:
                    value = -31;
                    break;
                case 86:
                    value = -9;
                    break;
                case 87:
                    value = -12;
                    break;
                case 89:
                    value = -8;
                    break;
                case 90:
                    value = -6;
                    break;
                case 96:
                    value = -61;
                    break;
                default:
                    value = -1;
                    break;

            }
            return value;
        }


    }
}
