/*
 * Tests whether a configuration path is exe, local-user or roaming-user config, and returns the
 * path for each of those three kinds.
 */
namespace IronPdf.Extensions
{
    internal interface IInternalConfigClientHost
    {
        bool IsExeConfig(string configPath);

        bool IsLocalUserConfig(string configPath);

        bool IsRoamingUserConfig(string configPath);

        string GetExeConfigPath();

        string GetLocalUserConfigPath();

        string GetRoamingUserConfigPath();

    }
}
