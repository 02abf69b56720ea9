/*
 * Host contract behind the configuration system: capability flags, initialization, path tests,
 * stream reading and writing with change monitoring, definition checks, section encryption, type
 * lookup and permission queries. Init receives the root, while InitForConfiguration receives the
 * root plus parameters and hands back paths. Stream members take a stream name, and GetStreamName
 * maps a config path to one.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal interface IInternalConfigHost
    {
        bool IsRemote { get; }

        bool SupportsChangeNotifications { get; }

        bool SupportsLocation { get; }

        bool SupportsPath { get; }

        bool SupportsRefresh { get; }

        void Init(IInternalConfigRoot configRoot, params object[] hostInitParams);

        /// <summary>
        /// locationSubPath is passed by ref so an implementation may rewrite it, and as out
        /// parameters configPath and locationConfigPath must be assigned by every implementation.
        /// </summary>
        void InitForConfiguration(ref string locationSubPath, out string configPath, out string locationConfigPath, IInternalConfigRoot configRoot, params object[] hostInitConfigurationParams);

        bool IsConfigRecordRequired(string configPath);

        bool IsInitDelayed(IInternalConfigRecord configRecord);

        void RequireCompleteInit(IInternalConfigRecord configRecord);

        bool IsSecondaryRoot(string configPath);

        string GetStreamName(string configPath);

        string GetStreamNameForConfigSource(string streamName, string configSource);

        object GetStreamVersion(string streamName);

        /// <summary>
        /// Read, write and completion each come as a pair of overloads, the second adding an
        /// assertPermissions flag.
        /// </summary>
        Stream OpenStreamForRead(string streamName);

        Stream OpenStreamForRead(string streamName, bool assertPermissions);

        /// <summary>
        /// writeContext is ref so an implementation can hand back a context object; WriteCompleted
        /// takes a writeContext of the same type with a success flag.
        /// </summary>
        Stream OpenStreamForWrite(string streamName, string templateStreamName, ref object writeContext);

        Stream OpenStreamForWrite(string streamName, string templateStreamName, ref object writeContext, bool assertPermissions);

        void WriteCompleted(string streamName, bool success, object writeContext);

        void WriteCompleted(string streamName, bool success, object writeContext, bool assertPermissions);

        void DeleteStream(string streamName);

        bool IsFile(string streamName);

        /// <summary>
        /// StartMonitoring returns an object and takes a StreamChangeCallback that receives a
        /// stream name; StopMonitoring takes the same name and callback.
        /// </summary>
        object StartMonitoringStreamForChanges(string streamName, StreamChangeCallback callback);

        void StopMonitoringStreamForChanges(string streamName, StreamChangeCallback callback);

        bool IsAboveApplication(string configPath);

        string GetConfigPathFromLocationSubPath(string configPath, string locationSubPath);

        bool IsLocationApplicable(string configPath);

        bool IsDefinitionAllowed(string configPath, ConfigurationAllowDefinition allowDefinition, ConfigurationAllowExeDefinition allowExeDefinition);

        void VerifyDefinitionAllowed(string configPath, ConfigurationAllowDefinition allowDefinition, ConfigurationAllowExeDefinition allowExeDefinition, IConfigErrorInfo errorInfo);

        bool PrefetchAll(string configPath, string streamName);

        bool PrefetchSection(string sectionGroupName, string sectionName);

        object CreateDeprecatedConfigContext(string configPath);

        object CreateConfigurationContext(string configPath, string locationSubPath);

        string DecryptSection(string encryptedXml, fvebtf protectionProvider, fvebth protectedConfigSection);

        string EncryptSection(string clearTextXml, fvebtf protectionProvider, fvebth protectedConfigSection);

        Type GetConfigType(string typeName, bool throwOnError);

        string GetConfigTypeName(Type type);

        bool IsTrustedConfigPath(string configPath);

        bool IsFullTrustSectionWithoutAptcaAllowed(IInternalConfigRecord configRecord);

        IDisposable Impersonate();

        /// <summary>
        /// Both results come back as out parameters, an fvecrr permission set and a readiness flag,
        /// so every implementation must assign them.
        /// </summary>
        void GetRestrictedPermissions(IInternalConfigRecord configRecord, out fvecrr permissionSet, out bool isHostReady);

    }
}
