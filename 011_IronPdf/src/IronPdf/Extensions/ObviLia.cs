/*
 * Assembles a usage report as a ReportNode tree. UsageReport takes a UsageReportOptions, and Build
 * fills a fresh node with extra, feature, rendering and environment sections, then nests that node
 * under a payload property of an envelope node. When the options carry a non-empty key and a
 * cipher can be made, the payload becomes an encrypted string of the serialized node. Content
 * serializes the final tree on first read and caches the text until the next Build.
 * DiagnosticsResult separately holds a status, an error and three keyed entry dictionaries, while
 * the options classes are mutable settings bags.
 */
namespace IronPdf.Extensions {
    internal sealed class DiagnosticsResult {
        private StatusInfo status;
        private System.Exception error;
        /// <summary>
        /// The three dictionaries are created once in the constructor and exposed only through
        /// getters, so callers add and remove entries in place but can never swap a dictionary or
        /// see it null.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<EntryKey, EntryValue> generalEntries;
        private readonly System.Collections.Generic.Dictionary<EntryKey, EntryValue> detailEntries;
        private readonly System.Collections.Generic.Dictionary<EntryKey, EntryValue> extraEntries;
        public StatusInfo Status {
            get {
                return status;
            } set {
                status = value;
            }
        }
        public System.Exception Error {
            set {
                error = value;
            }
        }
        public System.Collections.Generic.Dictionary<EntryKey, EntryValue> GeneralEntries {
            get {
                return generalEntries;
            }
        }
        public System.Collections.Generic.Dictionary<EntryKey, EntryValue> DetailEntries {
            get {
                return detailEntries;
            }
        }
        public System.Collections.Generic.Dictionary<EntryKey, EntryValue> ExtraEntries {
            get {
                return extraEntries;
            }
        }
        public DiagnosticsResult() {
            generalEntries = new System.Collections.Generic.Dictionary<EntryKey, EntryValue>();
            extraEntries = new System.Collections.Generic.Dictionary<EntryKey, EntryValue>();
            detailEntries = new System.Collections.Generic.Dictionary<EntryKey, EntryValue>();
        }
    }
    internal sealed class UsageReport : ReportBase {
        private UsageReportOptions options;
        private PayloadEncryptorBase encryptor;
        private ReportNode data;
        private string content;
        /// <summary>
        /// Build must run before this getter, since data starts null. Build clears the cache, so
        /// the text always matches the latest tree.
        /// </summary>
        public override string Content {
            get {
                if (content == null) {
                    content = data.ToString();
                }
                return content;
            }
        }
        internal ReportNode Data {
            get {
                return data;
            }
        }
        public UsageReport(UsageReportOptions options) : base(StringVault.Decode(StringData.Get(83573), IntTable.Get(611))) {
            if (options == null) {
                throw new System.ArgumentNullException(StringVault.Decode(StringData.Get(83466), IntTable.Get(778)));
            }
            this.options = options;
            // A null or empty key leaves encryptor null, and Build then keeps the payload as a
            // plain node.
            if (!string.IsNullOrEmpty(options.Key)) {
                encryptor = new PayloadEncryptor(options.Key);
            }
        }
        /// <summary>
        /// Order matters: the sections are written into a new inner node first, and then data is
        /// replaced by the envelope. After Build, Data and Content refer to the envelope and no
        /// longer to the inner section node. Each call starts from an empty node.
        /// </summary>
        public override void Build() {
            data = new ReportNode();
            data.PrettyPrint = options.PrettyPrint;
            content = null;
            AddExtraInfo();
            AddFeatureInfo();
            AddRenderingInfo();
            AddEnvironmentInfo();
            ReportNode envelope = CreateEnvelope();
            // The payload wraps the inner node before any encryption, so the unencrypted case
            // needs no further step.
            ReportProperty payload = new ReportProperty(StringVault.Decode(StringData.Get(83488), IntTable.Get(1579)), (object)data);
            if (encryptor != null) {
                Cipher cipher = encryptor.CreateCipher();
                // A null cipher leaves the payload as the plain node, even though the envelope's
                // key flag was already set from the key alone.
                if (cipher != null) {
                    // Pretty printing is switched off on the inner node before it is turned into
                    // the string that gets encrypted.
                    data.PrettyPrint = false;
                    payload.Value = cipher.Encrypt(payload.Value.ToString());
                }
            }
            envelope.Add(payload);
            data = envelope;
        }
        private ReportNode CreateEnvelope() {
            ReportNode b = new ReportNode(){PrettyPrint = options.PrettyPrint};
            b.Set(StringVault.Decode(StringData.Get(83934), IntTable.Get(1580)), StringVault.Decode(StringData.Get(83907), IntTable.Get(1581)));
            b.Set(StringVault.Decode(StringData.Get(83866), IntTable.Get(1582)), ReportBase.Version);
            ReportNode c = b;
            string d = StringVault.Decode(StringData.Get(83888), IntTable.Get(1583));
            // Timestamp comes from the base class. When it has no value, the current UTC time is
            // stamped instead.
            System.Nullable<System.DateTime> a = Timestamp;
            c.Set(d, (object)(a ?? System.DateTime.UtcNow));
            // This flag records only whether a key was configured, not whether the payload was
            // actually encrypted.
            b.Set(StringVault.Decode(StringData.Get(83877), IntTable.Get(1584)), (object)!string.IsNullOrEmpty(options.Key));
            return b;
        }
        /// <summary>
        /// Each Add step swallows every exception, so one failing section does not stop Build, and
        /// the report carries whatever the other sections wrote.
        /// </summary>
        private void AddExtraInfo() {
            try {
                Data.Set(StringVault.Decode(StringData.Get(83801), IntTable.Get(1585)), ExtraInfo);
            } catch {
            }
        }
        private void AddFeatureInfo() {
            try {
                // Data is read through the property here, which returns the same inner node that
                // Build just created.
                new FeatureSettingsWriter(Data, options.Features).Write();
            } catch {
            }
        }
        private void AddRenderingInfo() {
            try {
                new RenderingSettingsWriter(Data, options.Rendering).Write();
            } catch {
            }
        }
        private void AddEnvironmentInfo() {
            try {
                new EnvironmentSettingsWriter(Data, options.Environment).Write();
            } catch {
            }
        }
    }
    /// <summary>
    /// Every include flag defaults to true and Tags starts as an empty list, although the setter
    /// still accepts null.
    /// </summary>
    internal sealed class FeatureOptions {
        private bool includeEnvironment;
        private bool includeRuntime;
        private bool includeUsage;
        private System.Collections.Generic.List<string> tags;
        public bool IncludeEnvironment {
            get {
                return includeEnvironment;
            } set {
                includeEnvironment = value;
            }
        }
        public bool IncludeRuntime {
            get {
                return includeRuntime;
            } set {
                includeRuntime = value;
            }
        }
        public bool IncludeUsage {
            get {
                return includeUsage;
            } set {
                includeUsage = value;
            }
        }
        public System.Collections.Generic.List<string> Tags {
            get {
                return tags;
            } set {
                tags = value;
            }
        }
        public FeatureOptions() {
            IncludeEnvironment = true;
            IncludeRuntime = true;
            IncludeUsage = true;
            Tags = new System.Collections.Generic.List<string>();
        }
    }
    /// <summary>
    /// The constructor fills Features, Usage, Rendering and Environment, while Key, Target and
    /// PrettyPrint keep their type defaults. With a null key, the report is not encrypted.
    /// </summary>
    internal sealed class UsageReportOptions {
        private FeatureOptions features;
        private RenderingInfo rendering;
        private EnvironmentInfo environment;
        private UsageInfo usage;
        private string key;
        private ReportTarget target;
        private bool prettyPrint;
        public FeatureOptions Features {
            get {
                return features;
            } set {
                features = value;
            }
        }
        public RenderingInfo Rendering {
            get {
                return rendering;
            } set {
                rendering = value;
            }
        }
        public EnvironmentInfo Environment {
            get {
                return environment;
            } set {
                environment = value;
            }
        }
        public UsageInfo Usage {
            get {
                return usage;
            } set {
                usage = value;
            }
        }
        public string Key {
            get {
                return key;
            } set {
                key = value;
            }
        }
        public ReportTarget Target {
            get {
                return target;
            } set {
                target = value;
            }
        }
        public bool PrettyPrint {
            get {
                return prettyPrint;
            } set {
                prettyPrint = value;
            }
        }
        /// <summary>
        /// UsageReport reads Features, Rendering, Environment, Key and PrettyPrint from these
        /// options, so replacing one of the first three with null hands a null to its section
        /// writer.
        /// </summary>
        public UsageReportOptions() {
            Features = new FeatureOptions();
            Usage = new UsageInfo();
            Rendering = new RenderingInfo();
            Environment = new EnvironmentInfo();
        }
    }
}
