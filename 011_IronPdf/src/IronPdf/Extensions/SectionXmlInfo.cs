/*
 * Holds what is known about one configuration section's XML: its key, definition and target config
 * paths, sub-path, file name and line, stream version, raw XML, config source and stream name,
 * protection provider name, override mode and a skip-in-child-apps flag. Every value arrives
 * through the constructor. All stored values except the key, definition path, sub-path and file
 * name can be replaced later through setters.
 */
namespace IronPdf.Extensions
{
    internal sealed class SectionXmlInfo : lvmwfa
    {
        private object _streamVersion;
        private string _configSource;
        private string _configSourceStreamName;
        /// <summary>
        /// Key, definition path and sub-path are readonly, fixed at construction, like _filename.
        /// </summary>
        private readonly string _configKey;
        private readonly string _definitionConfigPath;
        private string _targetConfigPath;
        private readonly string _subPath;
        private string _rawXml;
        private string _protectionProviderName;
        private lvmwbo _overrideMode;
        private bool _skipInChildApps;
        private readonly string _filename;
        private int _lineNumber;

        /// <summary>
        /// Stores the arguments as given with no checks, so null strings are kept.
        /// </summary>
        internal SectionXmlInfo(
            string configKey,
            string definitionConfigPath,
            string targetConfigPath,
            string subPath,
            string filename,
            int lineNumber,
            object streamVersion,
            string rawXml,
            string configSource,
            string configSourceStreamName,
            object configSourceStreamVersion,
            string protectionProviderName,
            lvmwbo overrideMode,
            bool skipInChildApps)
        {
            _configKey = configKey;
            _definitionConfigPath = definitionConfigPath;
            _targetConfigPath = targetConfigPath;
            _subPath = subPath;
            _filename = filename;
            // Assigned through the public property rather than the field; both store into
            // _lineNumber.
            LineNumber = lineNumber;
            _streamVersion = streamVersion;
            _rawXml = rawXml;
            _configSource = configSource;
            _configSourceStreamName = configSourceStreamName;
            _protectionProviderName = protectionProviderName;
            _overrideMode = overrideMode;
            _skipInChildApps = skipInChildApps;
        }

        internal object StreamVersion
        {
            get => _streamVersion;
            set => _streamVersion = value;
        }

        internal string ConfigSource
        {
            get => _configSource;
            set => _configSource = value;
        }

        internal string ConfigSourceStreamName
        {
            get => _configSourceStreamName;
            set => _configSourceStreamName = value;
        }

        internal object ConfigSourceStreamVersion
        {
            set { }
        }

        internal string ConfigKey => _configKey;

        internal string DefinitionConfigPath => _definitionConfigPath;

        internal string TargetConfigPath
        {
            get => _targetConfigPath;
            set => _targetConfigPath = value;
        }

        internal string SubPath => _subPath;

        internal string RawXml
        {
            get => _rawXml;
            set => _rawXml = value;
        }

        internal string ProtectionProviderName
        {
            get => _protectionProviderName;
            set => _protectionProviderName = value;
        }

        internal lvmwbo OverrideMode
        {
            get => _overrideMode;
            set => _overrideMode = value;
        }

        internal bool SkipInChildApps
        {
            get => _skipInChildApps;
            set => _skipInChildApps = value;
        }

        /// <summary>
        /// Returns the file name passed to the constructor; it has no setter.
        /// </summary>
        public string yeeymk => _filename;

        public int LineNumber
        {
            get => _lineNumber;
            set => _lineNumber = value;
        }
    }
}
