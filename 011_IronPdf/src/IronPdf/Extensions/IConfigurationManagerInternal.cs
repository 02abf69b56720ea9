/*
 * Read-only view of configuration manager state: two flags, user-config support and whether
 * setting the configuration system is in progress, plus nine strings giving the machine config
 * path, application config URI, product name and version, roaming and local user config
 * directories and paths, and the user config file name.
 */
namespace IronPdf.Extensions
{
    internal interface IConfigurationManagerInternal
    {
        bool SupportsUserConfig { get; }

        bool SetConfigurationSystemInProgress { get; }

        string MachineConfigPath { get; }

        string ApplicationConfigUri { get; }

        string ExeProductName { get; }

        string ExeProductVersion { get; }

        string ExeRoamingConfigDirectory { get; }

        string ExeRoamingConfigPath { get; }

        string ExeLocalConfigDirectory { get; }

        string ExeLocalConfigPath { get; }

        string UserConfigFilename { get; }

    }
}
