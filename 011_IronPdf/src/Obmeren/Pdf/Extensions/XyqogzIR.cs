using System;
using System.Reflection;

namespace Obmeren.Pdf.Extensions
{
    /// <summary>
    /// Copy of another settings object in which Key is replaced by a fixed table value. The
    /// caller's key is kept as OriginalKey.
    /// </summary>
    internal class LicenseValidationSettings : ILicenseSettings
    {
        private readonly Assembly sourceAssembly;
        private readonly DateTime createdAt;
        private readonly string key;
        private readonly string originalKey;
        private readonly string renewUrl;
        private readonly string appName;
        private readonly string appServerId;
        private readonly string extensionKey;
        private readonly string refreshUrl;

        public Assembly FromAssembly => sourceAssembly;
        public DateTime CreatedAt => createdAt;
        public string Key => key;
        public string OriginalKey => originalKey;
        public string RenewUrl => renewUrl;
        public string AppName => appName;
        public string AppServerId => appServerId;
        public string ExtensionKey => extensionKey;
        public string RefreshUrl => refreshUrl;

        public LicenseValidationSettings(ILicenseSettings source)
        {
            // Every other member is copied as read once, so later changes to the source are not
            // seen.
            sourceAssembly = source.FromAssembly;
            createdAt = source.CreatedAt;
            key = StringTable.Get(159154);
            originalKey = source.Key;
            renewUrl = source.RenewUrl;
            appName = source.AppName;
            appServerId = source.AppServerId;
            extensionKey = source.ExtensionKey;
            refreshUrl = source.RefreshUrl;
        }
    }

    /// <summary>
    /// Settings with table-supplied defaults. All but RefreshUrl can be overwritten after
    /// construction.
    /// </summary>
    internal class DefaultLicenseSettings : ILicenseSettings
    {
        private string key;

        /// <summary>
        /// Always reports this library's own assembly, not the caller's.
        /// </summary>
        public Assembly FromAssembly => typeof(DefaultLicenseSettings).Assembly;
        /// <summary>
        /// Evaluated on each read, so two reads give different times. LicenseValidationSettings
        /// captures one value.
        /// </summary>
        public DateTime CreatedAt => DateTime.UtcNow;

        public string Key
        {
            get => key;
            set => key = value;
        }

        public string RenewUrl
        {
            get => renewUrl;
            set => renewUrl = value;
        }

        public string AppName
        {
            get => appName;
            set => appName = value;
        }

        public string AppServerId
        {
            get => appServerId;
            set => appServerId = value;
        }

        public string ExtensionKey
        {
            get => extensionKey;
            set => extensionKey = value;
        }

        /// <summary>
        /// Read-only here, so the refresh address always keeps its table default.
        /// </summary>
        public string RefreshUrl => refreshUrl;

        private string renewUrl = StringTable.Get(159164);
        private string appName = StringTable.Get(159177);
        private string appServerId = StringTable.Get(159198);
        private string extensionKey = StringTable.Get(159221);
        private readonly string refreshUrl = StringTable.Get(158976);

        /// <summary>
        /// The key is stored as given. Null and empty are accepted and reach the address builders
        /// unchanged.
        /// </summary>
        public DefaultLicenseSettings(string key) => Key = key;
    }
}
