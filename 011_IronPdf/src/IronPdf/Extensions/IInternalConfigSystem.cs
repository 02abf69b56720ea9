namespace IronPdf.Extensions
{
    /// <summary>
    /// Section lookup by key, refresh by section name, and a user-config support flag.
    /// </summary>
    internal interface IInternalConfigSystem
    {
        bool SupportsUserConfig { get; }

        object GetSection(string configKey);

        void RefreshConfig(string sectionName);
    }
}
