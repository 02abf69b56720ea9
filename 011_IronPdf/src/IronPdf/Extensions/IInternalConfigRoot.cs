/*
 * Root of configuration records: looks up sections and records by config path, removes configs,
 * and declares ConfigChanged and ConfigRemoved through InternalConfigEventHandler. Init takes an
 * IInternalConfigHost and a flag matching IsDesignTime.
 */
namespace IronPdf.Extensions
{
    internal interface IInternalConfigRoot
    {
        bool IsDesignTime { get; }

        event InternalConfigEventHandler ConfigChanged;

        event InternalConfigEventHandler ConfigRemoved;

        object GetSection(string section, string configPath);

        string GetUniqueConfigPath(string configPath);

        IInternalConfigRecord GetUniqueConfigRecord(string configPath);

        IInternalConfigRecord GetConfigRecord(string configPath);

        void RemoveConfig(string configPath);

        void Init(IInternalConfigHost host, bool isDesignTime);
    }
}
