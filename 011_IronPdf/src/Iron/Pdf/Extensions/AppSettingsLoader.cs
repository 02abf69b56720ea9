/*
 * Finds a setting value by key through an IAppSettingsHandler that the constructor creates.
 * SearchConfigFiles tries each file name in GetAppSettingsHandlerConstants.EnvironmentPaths, first
 * in the parent of the assembly's directory and then in that directory. It reads each existing
 * file as XML and stops at the first non-empty value. The private Try helpers each return true
 * only when their source produced a non-empty value.
 */
using System;
using System.IO;
using System.Reflection;
using Logger = IronSoftware.Logger;

namespace Iron.Pdf.Extensions;

internal class AppSettingsLoader
{
    private readonly IAppSettingsHandler _GetAppSettingsHandlerPropertyAttribute;
    private readonly string?   _sourcePath;
    private readonly AppSettingsFileType?  _mode;

    public AppSettingsLoader() => _GetAppSettingsHandlerPropertyAttribute = new GetAppSettingsHandler();

    /// <summary>
    /// The chained constructor creates the handler first. _sourcePath and _mode are set only here,
    /// and TryGetValueSourceConfigFile reads nothing unless both are present.
    /// </summary>
    public AppSettingsLoader(string sourcePath, AppSettingsFileType mode) : this()
    {
        _sourcePath = sourcePath;
        _mode       = mode;
    }

    public string SearchConfigFiles(string key, Assembly asm)
    {
        // Path.GetDirectoryName returns null for an assembly with an empty Location, as when it is
        // loaded from bytes. No directory can be searched then, so an empty string is returned.
        var asmDirectoryName = Path.GetDirectoryName(asm.Location);
        if (string.IsNullOrEmpty(asmDirectoryName))
            return "";
        var appSettingsDirectory = new DirectoryInfo(asmDirectoryName);
        // Parent is null at a filesystem root, so an assembly placed directly in a root directory
        // searches its own directory in place of the parent.
        var appParentDirectory   = appSettingsDirectory.Parent?.FullName ?? appSettingsDirectory.FullName;

        var value = "";

        // The parent pass runs in full before the assembly-directory pass, so a key found in any
        // parent file wins over the same key in a file beside the assembly.
        foreach (var file in GetAppSettingsHandlerConstants.EnvironmentPaths)
        {
            if (IsAppSettingsKey(key, appParentDirectory, file, out value))
                return value;
        }

        foreach (var file in GetAppSettingsHandlerConstants.EnvironmentPaths)
        {
            if (IsAppSettingsKey(key, appSettingsDirectory.FullName, file, out value))
                return value;
        }

        // This line is reached only when no file gave a value, so value holds the "" from the last
        // IsAppSettingsKey call.
        return value;
    }

    private bool IsAppSettingsKey(string key, string directoryPath, string filename, out string value)
    {
        value = "";

        // A missing file leaves value as "", so the method reports false without opening anything.
        if (File.Exists(Path.Combine(directoryPath, filename)))
            value = _GetAppSettingsHandlerPropertyAttribute.GetValue(key, Path.Combine(directoryPath, filename), AppSettingsFileType.Xml);

        return !string.IsNullOrEmpty(value);
    }

    private bool TryGetValueSearchConfigFile(string key, Assembly? executingAssembly, out string value)
    {
        value = _GetAppSettingsHandlerPropertyAttribute.GetValue(key, executingAssembly);

        // Falls back to the directory search only when the handler's assembly-based lookup
        // returned null or empty.
        if (string.IsNullOrEmpty(value))
            value = SearchConfigFiles(key, executingAssembly);

        return !string.IsNullOrEmpty(value);
    }

    private bool TryGetValueSourceConfigFile(string key, out string value)
    {
        value = "";

        if (_mode != null && _sourcePath != null)
            value = _GetAppSettingsHandlerPropertyAttribute.GetValue(key, _sourcePath, _mode.Value);

        return !string.IsNullOrEmpty(value);
    }

    private bool TryGetValueEnvironmentVariable(string key, out string value)
    {
        value = "";

        if (string.IsNullOrWhiteSpace(value))
            value = Environment.GetEnvironmentVariable(key);

        return !string.IsNullOrEmpty(value);
    }
}
