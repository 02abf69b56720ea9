/*
 * Declares the internal contracts, delegates, enums, constants and small value structs that other
 * parts of the program implement or consume; almost everything here is a shape with no behaviour.
 * It includes stream and node abstractions, document, element and page-event listeners,
 * configuration and file-provider contracts, path-pattern matching, serialization hooks, XML node
 * wrappers, archive and cipher interfaces, and graphics and font services. The only executable
 * pieces are two native entry points for reading the operating system version. The constants and
 * enums carry fixed numeric values that must stay stable, because flag masks and format
 * identifiers are compared against them bitwise or numerically.
 */
namespace IronPdf.Extensions {
    /// <summary>
    /// Contract for objects that can serialize themselves by writing into a caller-supplied stream
    /// rather than returning a buffer.
    /// </summary>
    internal interface IStreamSerializable {
        void WriteTo(System.IO.Stream output);
        /// <summary>
        /// GetContent is marked Obsolete, so any use is flagged at build time; WriteTo is the
        /// member to build on.
        /// </summary>
        [System.Obsolete]
        object GetContent();
    }
    internal interface IStreamSource {
        System.IO.Stream OpenStream();
    }
    internal interface IStreamSourceFactory {
        /// <summary>
        /// Factory exposes a descriptor and an arbitrary Tag, and creates a stream source for a
        /// given context, so a source can be built lazily per context.
        /// </summary>
        lvmsgp Descriptor { get; }
        object Tag { get; }
        IStreamSource CreateSource(lvmrlu context);
    }
    internal interface IByteSource {
        byte[] GetBytes();
    }
    internal interface IContextBuilder {
        /// <summary>
        /// Builds a result from a context plus options; the interface says nothing about caching,
        /// so each call may construct anew.
        /// </summary>
        lvmsrk Build(lvmrlu context, lvmqry options);
    }
    internal interface IDataFactory {
        /// <summary>
        /// Creates an object from an owner, a descriptor and raw bytes.
        /// </summary>
        lvmsrq Create(lvmsev owner, lvmsgp descriptor, byte[] data);
    }
    internal interface IInitializable {
        void Initialize();
    }
    /// <summary>
    /// Several node contracts extend INode, so any node, however specialised, can report its owner
    /// through GetOwner.
    /// </summary>
    internal interface IStreamNode : INode { System.IO.Stream GetStream(); }
    /// <summary>
    /// IResolvableNode, IIndirectNode and ILinkedNode each declare the same Resolve signature
    /// returning INode, but as separate interfaces a type must implement each one it wants to be
    /// recognised as.
    /// </summary>
    internal interface IResolvableNode : INode { INode Resolve(); }
    internal interface IIndirectNode : INode { INode Resolve(); }
    /// <summary>
    /// GetItem takes a resolve flag so callers choose between the stored item and its resolved
    /// target; valid indexes presumably run from 0 to Count minus 1.
    /// </summary>
    internal interface IArrayNode : INode { int Count { get; } INode GetItem(int index, bool resolve); }
    internal interface ILinkedNode : INode { INode Resolve(); }
    internal interface INode {
        lvmsdb GetOwner();
    }
    internal interface ITextSource {
        string GetText();
    }
    /// <summary>
    /// Listener that receives document lifecycle calls: Open, then NewPage per page, then Close;
    /// header, footer and page count are write-only here and each has a matching Reset method.
    /// </summary>
    internal interface IDocumentListener : IElementListener {
        lvmsvx Header { set; } lvmsvx Footer { set; } int PageCount { set; }
        void Open();
        /// <summary>
        /// NewPage and the Set methods return bool, letting a listener report whether it accepted
        /// the change.
        /// </summary>
        bool NewPage();
        void Close();
        void ResetHeader();
        void ResetFooter();
        void ResetPageCount();
        bool SetMarginMirroring(bool marginMirroring);
        bool SetMarginMirroringTopBottom(bool marginMirroringTopBottom);
        /// <summary>
        /// Margins are passed as four floats in left, right, top, bottom order, which differs from
        /// the common top-first order, so argument order matters.
        /// </summary>
        bool SetMargins(float marginLeft, float marginRight, float marginTop, float marginBottom);
        bool SetPageSize(lvmswv pageSize);
    }
    internal interface IElement {
        /// <summary>
        /// Chunks is an untyped ArrayList, so element types must be checked or cast when reading
        /// it; Type is an int code.
        /// </summary>
        System.Collections.ArrayList Chunks { get; } int Type { get; }
        bool IsContent();
        bool IsNestable();
        /// <summary>
        /// Process hands the element to a listener, the double-dispatch point between elements and
        /// IDocumentListener or any other IElementListener.
        /// </summary>
        bool Process(IElementListener listener);
    }
    /// <summary>
    /// Add returns bool so the listener can signal whether the element was taken.
    /// </summary>
    internal interface IElementListener { bool Add(IElement element); }
    /// <summary>
    /// Large elements can be added before they are finished: Complete tracks whether more content
    /// will follow, and FlushContent releases what has been written so far.
    /// </summary>
    internal interface ILargeElement : IElement {
        bool Complete { get; set; }
        void FlushContent();
    }
    internal interface ISplitCharacter {
        /// <summary>
        /// start, current and end index into characters; chunks is supplied alongside so the
        /// decision can depend on the chunk that owns each character.
        /// </summary>
        bool IsSplitCharacter(int start, int current, int end, char[] characters, lvmteb[] chunks);
    }
    internal interface ITextElementArray : IElement { bool Add(object o); }
    /// <summary>
    /// Event-style XML handler; calls arrive as StartDocument, then nested StartElement, Text and
    /// EndElement, then EndDocument. Attributes come as an untyped Hashtable.
    /// </summary>
    internal interface IXmlDocumentHandler {
        void StartElement(string tag, System.Collections.Hashtable attributes);
        void EndElement(string tag);
        void StartDocument();
        void EndDocument();
        void Text(string text);
    }
    internal interface IXmlCommentHandler { void Comment(string text); }
    /// <summary>
    /// RTF elements write their content to a stream and are told their owning document plus whether
    /// they sit in a table or a header, which can change what they write.
    /// </summary>
    internal interface IRtfBasicElement : lvmswi {
        void WriteContent(System.IO.Stream result);
        void SetDocument(lvmtba document);
        void SetInTable(bool inTable);
        void SetInHeader(bool inHeader);
    }
    /// <summary>
    /// Extended elements also write a separate definition, distinct from the content written by
    /// WriteContent.
    /// </summary>
    internal interface IRtfExtendedElement : IRtfBasicElement, lvmswi { void WriteDefinition(System.IO.Stream result); }
    internal interface INamedObject : lvmsye {
        void SetName(string name);
        void SetDescription(string description);
    }
    /// <summary>
    /// Code mapping in three directions, encode, decode and translate, each on raw int codes and on
    /// lvmtad values; HasDecoding and HasTranslation let callers skip a direction that is not
    /// supported.
    /// </summary>
    internal interface ICharacterMapping : lvmsye {
        int DecodeCode(int code);
        lvmtad DecodeValue(lvmtad value);
        int EncodeCode(int code);
        lvmtad EncodeValue(lvmtad value);
        int TranslateCode(int code);
        bool HasDecoding();
        lvmtad TranslateValue(lvmtad value);
        bool HasTranslation();
    }
    internal interface IValueMapping : lvmsye {
        lvmtad EncodeValue(lvmtad value);
        lvmtad TranslateValue(lvmtad value);
        lvmtad DecodeValue(lvmtad value);
    }
    /// <summary>
    /// Exchange pairs an input stream getter with an output stream setter, so the caller supplies
    /// the destination.
    /// </summary>
    internal interface IStreamExchange {
        System.IO.Stream GetInputStream();
        void SetOutputStream(System.IO.Stream output);
    }
    /// <summary>
    /// Encoding is passed by name as a string on every call rather than fixed per instance;
    /// ConvertToBytes has overloads for whole strings and single characters.
    /// </summary>
    internal interface ITextEncoder {
        string ConvertToString(byte[] bytes, string encoding);
        byte[] ConvertToBytes(string text, string encoding);
        byte[] ConvertToBytes(char character, string encoding);
    }
    internal interface ITextFitter {
        string Name { get; }
        string Description { get; }
        /// <summary>
        /// Fits text into a width for a given font and size and returns the resulting string, which
        /// may differ from the input.
        /// </summary>
        string FitText(string text, lvmtcg font, float fontSize, float width);
    }
    internal interface IBinaryProvider {
        byte[] ToBytes();
    }
    internal interface IValueHolder {
        lvmtfg Value { get; }
    }
    internal interface IPageEvent {
        void OnChapter(lvmthf writer, lvmsvn document, float paragraphPosition, lvmswt title);
        void OnChapterEnd(lvmthf writer, lvmsvn document, float paragraphPosition);
        void OnCloseDocument(lvmthf writer, lvmsvn document);
        void OnEndPage(lvmthf writer, lvmsvn document);
        void OnGenericTag(lvmthf writer, lvmsvn document, lvmswv rectangle, string text);
        void OnOpenDocument(lvmthf writer, lvmsvn document);
        void OnParagraph(lvmthf writer, lvmsvn document, float paragraphPosition);
        void OnParagraphEnd(lvmthf writer, lvmsvn document, float paragraphPosition);
        void OnSection(lvmthf writer, lvmsvn document, float paragraphPosition, int depth, lvmswt title);
        void OnSectionEnd(lvmthf writer, lvmsvn document, float paragraphPosition);
        void OnStartPage(lvmthf writer, lvmsvn document);
    }
    internal interface ICellEvent { void CellLayout(lvmtga cell, lvmswv position, lvmted[] canvases); }
    internal interface ITableEvent { void TableLayout(lvmtge table, float[][] widths, float[] heights, int headerRows, int rowStart, lvmted[] canvases); }
    internal interface IDataProcessor {
        /// <summary>
        /// Transforms a byte array with a context and returns a new array; GetVersion lets callers
        /// tell implementations apart by number.
        /// </summary>
        byte[] ProcessData(lvmtgb context, byte[] data);
        int GetVersion();
    }
    /// <summary>
    /// State handler: Level is write-only, Start receives the context, then HandleItem is called
    /// per item.
    /// </summary>
    internal interface IStateHandler {
        lvmtds State { get; }
        int Level { set; }
        void Start(lvmtdu context);
        void HandleItem(lvmtey item);
    }
    internal interface IContentReceiver {
        /// <summary>
        /// Receive takes a source together with content, while both Append overloads take only text
        /// or content, relying on state set earlier.
        /// </summary>
        void Receive(lvmtfm source, lvmtdt content);
        void Append(string text);
        void Append(lvmtdt content);
    }
    internal interface IDataWriter {
        /// <summary>
        /// Two write paths: a byte payload with a separate buffer, offset and count, and a batch of
        /// items with a parallel indices array where count limits how many entries are used.
        /// </summary>
        void Write(byte[] data, byte[] buffer, int offset, int count);
        void Write(lvmqlz[] items, int[] indices, int count);
    }
    internal interface IContentHandler { void Handle(lvmtfm source, lvmtdt content); }
    internal interface IIndexed { int Index { get; set; } }
    /// <summary>
    /// Collector receives items, single characters and sources; Separator is write-only and applies
    /// to later additions.
    /// </summary>
    internal interface ITokenCollector {
        char Separator { set; }
        void AddItem(lvmteo item);
        void AddCharacter(char character);
        void AddSource(lvmtfm source);
    }
    internal interface IVisitor {
        void Visit(lvmtfm source, lvmtfr target);
    }
    /// <summary>
    /// Positioned objects expose a mutable Position plus IsValid to check it before use.
    /// </summary>
    internal interface IPositioned {
        int Position { get; set; }
        bool IsValid();
    }
    /// <summary>
    /// Entry handler receives three shapes: a bare name, a name with a list of values in an
    /// ArrayList, and a name with one string value.
    /// </summary>
    internal interface IEntryHandler {
        void HandleEntry(string name);
        void HandleList(string name, System.Collections.ArrayList values);
        void HandleValue(string name, string value);
    }
    /// <summary>
    /// Draw takes a canvas, a rectangle as lower-left and upper-right corners, and a separate y
    /// coordinate.
    /// </summary>
    internal interface IDrawable { void Draw(lvmted canvas, float lowerLeftX, float lowerLeftY, float upperRightX, float upperRightY, float y); }
    internal interface IParagraphProcessor { bool Process(lvmswt paragraph, lvmtkx chain); }
    internal interface IImageProvider { lvmswc GetImage(string source, System.Collections.Hashtable attributes, lvmtkx chain, IDocumentListener document); }
    internal interface IImageProcessor { bool Process(lvmswc image, System.Collections.Hashtable attributes, lvmtkx chain, IDocumentListener document); }
    /// <summary>
    /// Native probes for the running operating system version, one for Unix-like kernels through
    /// sysctl and one for Windows through ntdll.
    /// </summary>
    internal static class OperatingSystemVersion {
        public static class UnixKernel {
            /// <summary>
            /// The two constants form a sysctl name array: CtlKern selects the kernel group and
            /// KernOsRelease the release string inside it, so the name length passed is 2.
            /// </summary>
            private const int CtlKern = 1;
            private const int KernOsRelease = 2;
            /// <summary>
            /// Binds to sysctl in libc. oldValue receives the result into a caller buffer whose
            /// size goes in and comes back through oldLength; newValue is IntPtr.Zero with length 0
            /// for a read-only query. Returns 0 on success and -1 on failure.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "sysctl")]
            private static extern unsafe int SysCtl(int* name, uint nameLength, byte* oldValue, uint* oldLength, System.IntPtr newValue, uint newLength);
        }
        public static class Windows {
            /// <summary>
            /// Binds RtlGetVersion in ntdll, which fills the struct and returns an NTSTATUS where 0
            /// means success.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("ntdll", EntryPoint = "RtlGetVersion")]
            private static extern int RtlGetVersion(out OperatingSystemVersion.Windows.OsVersionInfo versionInfo);
            /// <summary>
            /// Sequential layout matching the native version structure: size, major, minor, build
            /// number and platform id as 32-bit unsigned values, then a fixed text buffer.
            /// </summary>
            internal struct OsVersionInfo {
                internal uint VersionInfoSize;
                internal uint MajorVersion;
                internal uint MinorVersion;
                internal uint BuildNumber;
                internal uint PlatformId;
                /// <summary>
                /// ByValTStr with SizeConst 128 makes CsdVersion an inline fixed buffer of 128
                /// characters inside the struct, not a pointer, so the marshalled size stays fixed.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 128)]
                internal string CsdVersion;
            }
        }
    }
    internal interface IConfiguration {
        /// <summary>
        /// Fixes the metadata name of the string-keyed indexer as Item; reading a key gives its
        /// string value.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Item")]
        string this[string key] { get; set; }
        IConfigurationSection GetSection(string key);
        System.Collections.Generic.IEnumerable<IConfigurationSection> GetChildren();
        /// <summary>
        /// GetReloadToken returns a change token the caller can watch or register a callback on to
        /// learn when configuration has been reloaded.
        /// </summary>
        IChangeToken GetReloadToken();
    }
    /// <summary>
    /// Builder collects sources in order and Build turns them into a root; Properties is a shared
    /// dictionary sources can read while building.
    /// </summary>
    internal interface IConfigurationBuilder {
        System.Collections.Generic.IDictionary<string, object> Properties { get; }
        System.Collections.Generic.IList<IConfigurationSource> Sources { get; }
        IConfigurationBuilder Add(IConfigurationSource source);
        IConfigurationRoot Build();
    }
    internal interface IConfigurationProvider {
        /// <summary>
        /// TryGet returns false when the key is missing rather than throwing.
        /// </summary>
        bool TryGet(string key, out string value);
        void Set(string key, string value);
        IChangeToken GetReloadToken();
        void Load();
        /// <summary>
        /// GetChildKeys receives the keys gathered so far plus a parent path, so each provider can
        /// add its own child keys to those of earlier providers.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> GetChildKeys(System.Collections.Generic.IEnumerable<string> earlierKeys, string parentPath);
    }
    internal interface IConfigurationRoot : IConfiguration {
        void Reload();
        System.Collections.Generic.IEnumerable<IConfigurationProvider> Providers { get; }
    }
    /// <summary>
    /// A section is itself an IConfiguration: Key is its last segment, Path the full path from the
    /// root, and Value is settable.
    /// </summary>
    internal interface IConfigurationSection : IConfiguration {
        string Key { get; }
        string Path { get; }
        string Value { get; set; }
    }
    internal interface IConfigurationSource { IConfigurationProvider Build(IConfigurationBuilder builder); }
    internal interface IPathMatcher { bool IsMatch(string path); }
    internal interface IPathResolver { string Resolve(string path); }
    /// <summary>
    /// Minimal file store with existence check, whole-file text read and delete, all by path
    /// string.
    /// </summary>
    internal interface IFileStore {
        bool Exists(string path);
        string ReadAllText(string path);
        void Delete(string path);
    }
    internal interface IPathMatcherProvider { IPathMatcher Matcher { get; } }
    /// <summary>
    /// Directory contents are enumerable file entries plus an Exists flag, so a missing directory
    /// can be told apart from an empty one.
    /// </summary>
    internal interface IDirectoryContents : System.Collections.Generic.IEnumerable<IFileInfo>, System.Collections.IEnumerable { bool Exists { get; } }
    internal interface IFileInfo {
        bool Exists { get; }
        long Length { get; }
        string PhysicalPath { get; }
        string Name { get; }
        System.DateTimeOffset LastModified { get; }
        bool IsDirectory { get; }
        /// <summary>
        /// CreateReadStream opens the file content; Length, LastModified and IsDirectory describe
        /// it without opening it.
        /// </summary>
        System.IO.Stream CreateReadStream();
    }
    internal interface IFileProvider {
        IFileInfo GetFileInfo(string subpath);
        IDirectoryContents GetDirectoryContents(string subpath);
        /// <summary>
        /// Watch returns a change token for a filter, the same change-token contract used by
        /// configuration reloads.
        /// </summary>
        IChangeToken Watch(string filter);
    }
    internal interface ICancellationChangeToken : IChangeToken { System.Threading.CancellationTokenSource TokenSource { get; } }
    /// <summary>
    /// Clock abstraction so code reads UtcNow through an interface instead of calling DateTime
    /// directly.
    /// </summary>
    internal interface IClock { System.DateTime UtcNow { get; } }
    internal interface ILinearPattern : IPattern { System.Collections.Generic.IList<IPathSegment> Segments { get; } }
    internal interface IPathSegment {
        /// <summary>
        /// CanProduceStem tells whether a segment contributes to the stem of a match; Match tests a
        /// single path segment value.
        /// </summary>
        bool CanProduceStem { get; }
        bool Match(string value);
    }
    internal interface IPattern {
        IPatternContext CreateIncludeContext();
        IPatternContext CreateExcludeContext();
    }
    /// <summary>
    /// Pattern context walks a tree: PushDirectory on entering and PopDirectory on leaving must be
    /// paired so the context's notion of depth stays aligned; Test checks a directory or a file.
    /// </summary>
    internal interface IPatternContext {
        /// <summary>
        /// Declare reports each segment to the callback with a bool flag alongside it.
        /// </summary>
        void Declare(System.Action<IPathSegment, bool> onDeclare);
        bool Test(lvmtqi directory);
        lvmtpu Test(lvmtqk file);
        void PushDirectory(lvmtqi directory);
        void PopDirectory();
    }
    /// <summary>
    /// Ragged pattern splits segments into a fixed prefix in StartsWith, a list of inner runs in
    /// Contains that is a list of segment lists, and a fixed suffix in EndsWith.
    /// </summary>
    internal interface IRaggedPattern : IPattern {
        System.Collections.Generic.IList<IPathSegment> Segments { get; }
        System.Collections.Generic.IList<IPathSegment> StartsWith { get; }
        System.Collections.Generic.IList<System.Collections.Generic.IList<IPathSegment>> Contains { get; }
        System.Collections.Generic.IList<IPathSegment> EndsWith { get; }
    }
    internal interface IChangeToken {
        bool HasChanged { get; }
        /// <summary>
        /// The returned IDisposable undoes the registration when disposed; state is handed back to
        /// the callback as its argument.
        /// </summary>
        System.IDisposable RegisterChangeCallback(System.Action<object> callback, object state);
    }
    internal interface IArrayPool<T> {
        /// <summary>
        /// Rent may return an array longer than minimumLength, so callers must track their own used
        /// length; arrays are meant to go back through Return.
        /// </summary>
        T[] Rent(int minimumLength);
        void Return(T[] array);
    }
    internal interface ILineInfo {
        /// <summary>
        /// HasLineInfo guards LineNumber and LinePosition, which carry no meaningful values when it
        /// is false.
        /// </summary>
        bool HasLineInfo();
        int LineNumber { get; }
        int LinePosition { get; }
    }
    internal interface IWrappedCollection : System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable {
        /// <summary>
        /// The wrappers implement the non-generic IList or IDictionary and expose the wrapped
        /// object as a plain object, so callers cast it to reach the original.
        /// </summary>
        object UnderlyingCollection { get; }
    }
    internal interface IWrappedDictionary : System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable {
        object UnderlyingDictionary { get; }
    }
    /// <summary>
    /// MethodCall invokes a member on a target with a params argument array; Creator builds a T
    /// with no arguments.
    /// </summary>
    internal delegate TResult MethodCall<T, TResult>(T target, params object[] arguments);
    internal delegate T Creator<T>();
    internal interface IAttributeProvider {
        System.Collections.Generic.IList<System.Attribute> GetAttributes(bool inherit);
        System.Collections.Generic.IList<System.Attribute> GetAttributes(System.Type attributeType, bool inherit);
    }
    /// <summary>
    /// Resolves a contract description for a CLR type.
    /// </summary>
    internal interface IContractResolver { lvmtuz ResolveContract(System.Type type); }
    internal interface IReferenceResolver {
        /// <summary>
        /// Reference resolver maps objects to string ids and back within a context: AddReference
        /// registers a pair, GetReference and IsReferenced look up by value, ResolveReference by
        /// id.
        /// </summary>
        object ResolveReference(object context, string reference);
        string GetReference(object context, object value);
        bool IsReferenced(object context, object value);
        void AddReference(object context, string reference, object value);
    }
    internal interface ISerializationBinder {
        /// <summary>
        /// Binder converts between an assembly-name and type-name pair and a Type in both
        /// directions; BindToName returns its two parts through out parameters.
        /// </summary>
        System.Type BindToType(string assemblyName, string typeName);
        void BindToName(System.Type serializedType, out string assemblyName, out string typeName);
    }
    /// <summary>
    /// LevelFilter exposes a TraceLevel; its values rise from Off 0 to Error 1, Warning 2, Info 3
    /// and Verbose 4, so a filter of Info ranks above Error and Warning and below Verbose.
    /// </summary>
    internal interface ITraceWriter { System.Diagnostics.TraceLevel LevelFilter { get; } void Trace(System.Diagnostics.TraceLevel level, string message, System.Exception exception); }
    internal interface IValueProvider {
        void SetValue(object target, object value);
        object GetValue(object target);
    }
    /// <summary>
    /// Serialization hooks: callbacks get the target and StreamingContext, the error callback also
    /// gets an error context, and the extension data delegates store or enumerate loose key and
    /// value pairs on a target.
    /// </summary>
    internal delegate void SerializationCallback(object target, System.Runtime.Serialization.StreamingContext context);
    internal delegate void SerializationErrorCallback(object target, System.Runtime.Serialization.StreamingContext context, lvmtuk errorContext);
    internal delegate void ExtensionDataSetter(object target, string key, object value);
    internal delegate System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<object, object>> ExtensionDataGetter(object target);
    internal delegate object ObjectConstructor<T>(params object[] arguments);
    /// <summary>
    /// Obsolete with an explanatory message, so any use is flagged at build time.
    /// </summary>
    [System.Obsolete("JSON Schema validation has been moved to its own package. See http://www.newtonsoft.com/jsonschema for more details.")]
    internal delegate void ValidationEventHandler(object sender, lvmtwk e);
    /// <summary>
    /// Covariant on T, so an enumerable of a derived node type can be used where IJsonEnumerable of
    /// lvmtwz is expected; the indexer always yields lvmtwz elements.
    /// </summary>
    internal interface IJsonEnumerable<out T> : System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : lvmtwz {
        IJsonEnumerable<lvmtwz> this[object key] { get; }
    }
    /// <summary>
    /// Document-level factory: nodes and elements are created through the document and then
    /// attached with AppendChild; DocumentElement is the root element.
    /// </summary>
    internal interface IXmlDocument : IXmlNode {
        IXmlNode CreateComment(string text);
        IXmlNode CreateTextNode(string text);
        IXmlNode CreateCDataSection(string data);
        IXmlNode CreateWhitespace(string text);
        IXmlNode CreateSignificantWhitespace(string text);
        IXmlNode CreateXmlDeclaration(string version, string encoding, string standalone);
        IXmlNode CreateXmlDocumentType(string name, string publicId, string systemId, string internalSubset);
        IXmlNode CreateProcessingInstruction(string target, string data);
        IXmlElement CreateElement(string elementName);
        IXmlElement CreateElement(string qualifiedName, string namespaceUri);
        IXmlNode CreateAttribute(string name, string value);
        IXmlNode CreateAttribute(string qualifiedName, string namespaceUri, string value);
        IXmlElement DocumentElement { get; }
    }
    internal interface IXmlDeclaration : IXmlNode { string Encoding { get; set; } string Standalone { get; set; } }
    internal interface IXmlDocumentType : IXmlNode { string Name { get; } string System { get; } string Public { get; } string InternalSubset { get; } }
    internal interface IXmlElement : IXmlNode {
        void SetAttributeNode(IXmlNode attribute);
        string GetPrefixOfNamespace(string namespaceUri);
    }
    /// <summary>
    /// XML node wrapper: children and attributes are plain Lists of IXmlNode, and WrappedNode
    /// exposes the underlying node object.
    /// </summary>
    internal interface IXmlNode {
        string LocalName { get; }
        System.Collections.Generic.List<IXmlNode> ChildNodes { get; }
        System.Collections.Generic.List<IXmlNode> Attributes { get; }
        IXmlNode ParentNode { get; }
        string Value { get; set; }
        IXmlNode AppendChild(IXmlNode newChild);
        string NamespaceUri { get; }
        object WrappedNode { get; }
    }
    internal interface IDeepCloneable { object DeepClone(); }
    /// <summary>
    /// Custom .NET numeric format strings: a # is an optional digit and a 0 a required one, so
    /// "0.##" renders 1.50 as 1.5 and 2 as 2, and "0.0#########" renders 2 as 2.0. The decimal
    /// separator follows the culture passed to ToString.
    /// </summary>
    internal static class FormatStrings {
        public const string TwoDecimals = "0.##";
        public const string ThreeDecimals = "0.###";
        public const string FourDecimals = "0.####";
        public const string SevenDecimals = "0.#######";
        public const string TenDecimals = "0.##########";
        public const string OneToTenDecimals = "0.0#########";
    }
    internal static class MathConstants {
        /// <summary>
        /// DegreesToRadians equals pi divided by 180, so 90 degrees times it gives about 1.5708.
        /// </summary>
        public const double DegreesToRadians = 0.017453292519943295;
        public const double SinTwentyDegrees = 0.3420201433256687;
        public const double SmallDelta = 0.02;
        /// <summary>
        /// Kappa equals 4 times (square root of 2 minus 1) divided by 3, the ratio used to place
        /// cubic Bézier control points when approximating a quarter circle; for radius 10 the
        /// control points sit about 5.52 from the arc ends.
        /// </summary>
        public const double Kappa = 0.5522847498307935;
    }
    /// <summary>
    /// Descriptive string constants for the library title, description, producer, version and
    /// related fields; as const values they are copied into each use site when the code is built.
    /// </summary>
    internal static class ProductInfo {
        public const string Title = "PDFsharp";
        public const string Description = "A .NET library for processing PDF.";
        public const string Producer = "PDFsharp 1.50.4000-netstandard (www.PdfSharpCore.com)";
        public const string Version = "1.50.4000.0";
        public const string Url = "www.PdfSharpCore.com";
        public const string Configuration = "";
        public const string Company = "empira Software GmbH, Cologne Area (Germany)";
        public const string Product = "PDFsharp";
        public const string Copyright = "Copyright © 2005-2016 empira Software GmbH.";
        public const string Trademark = "PDFsharp";
        public const string Culture = "";
    }
    /// <summary>
    /// Conversion contract with one method per target type, each taking a format provider;
    /// GetTypeCode returns an int, not a TypeCode.
    /// </summary>
    internal interface IConvertibleValue {
        int GetTypeCode();
        bool ToBoolean(System.IFormatProvider provider);
        byte ToByte(System.IFormatProvider provider);
        char ToChar(System.IFormatProvider provider);
        System.DateTime ToDateTime(System.IFormatProvider provider);
        decimal ToDecimal(System.IFormatProvider provider);
        double ToDouble(System.IFormatProvider provider);
        short ToInt16(System.IFormatProvider provider);
        int ToInt32(System.IFormatProvider provider);
        long ToInt64(System.IFormatProvider provider);
        sbyte ToSByte(System.IFormatProvider provider);
        float ToSingle(System.IFormatProvider provider);
        string ToString(System.IFormatProvider provider);
        object ToType(System.Type conversionType, System.IFormatProvider provider);
        ushort ToUInt16(System.IFormatProvider provider);
        uint ToUInt32(System.IFormatProvider provider);
        ulong ToUInt64(System.IFormatProvider provider);
    }
    internal enum UseZip64 {
        Off = 0,
        On = 1,
        Dynamic = 2,
    }
    /// <summary>
    /// Values are ZIP compression method codes: 0 stored, 8 deflate, 9 deflate64, 11 BZip2, 99 AES
    /// marker.
    /// </summary>
    internal enum CompressionMethod {
        Stored = 0,
        Deflated = 8,
        Deflate64 = 9,
        BZip2 = 11,
        WinZipAes = 99,
    }
    /// <summary>
    /// Values are 16-bit algorithm identifiers, for example Des is 26113, which is 0x6601; Unknown
    /// is 65535, the largest 16-bit value.
    /// </summary>
    internal enum EncryptionAlgorithm {
        None = 0,
        PkzipClassic = 1,
        Des = 26113,
        RC2 = 26114,
        TripleDes168 = 26115,
        TripleDes112 = 26121,
        Aes128 = 26126,
        Aes192 = 26127,
        Aes256 = 26128,
        RC2Corrected = 26370,
        Blowfish = 26400,
        Twofish = 26401,
        RC4 = 26625,
        Unknown = 65535,
    }
    /// <summary>
    /// General-purpose ZIP bit flags across 16 bits; Method is 6, a two-bit mask over bits 1 and 2
    /// (2 plus 4), so it is tested with a bitwise AND, not equality.
    /// </summary>
    [System.FlagsAttribute]
    internal enum GeneralBitFlags {
        Encrypted = 1,
        Method = 6,
        Descriptor = 8,
        ReservedPkware4 = 16,
        Patched = 32,
        StrongEncryption = 64,
        Unused7 = 128,
        Unused8 = 256,
        Unused9 = 512,
        Unused10 = 1024,
        /// <summary>
        /// UnicodeText is bit 11, value 2048; when set, entry names and comments are treated as
        /// UTF-8.
        /// </summary>
        UnicodeText = 2048,
        EnhancedCompress = 4096,
        HeaderMasked = 8192,
        ReservedPkware14 = 16384,
        ReservedPkware15 = 32768,
    }
    /// <summary>
    /// Running checksum: Update feeds a single value, a whole buffer or a slice, Value reads the
    /// current result as a long, and Reset starts over.
    /// </summary>
    internal interface IChecksum {
        long Value { get; }
        void Reset();
        void Update(int value);
        void Update(byte[] buffer);
        void Update(byte[] buffer, int offset, int count);
    }
    internal enum TestStrategy {
        FindFirstError = 0,
        FindAllErrors = 1,
    }
    /// <summary>
    /// Entry transform processes a buffer range with Process and produces output through Complete,
    /// whose isFinal flag marks the last block; BlockSize gives the unit size.
    /// </summary>
    internal interface IEntryCryptoTransform {
        void Process(byte[] buffer, int offset, int count);
        byte[] Complete(byte[] data, bool isFinal);
        int BlockSize { get; }
    }
    internal delegate void ProcessEventHandler(lvmudl e);
    internal static class CharConstants {
        /// <summary>
        /// EndOfFile is U+FFFF, which is also what casting -1 to char gives, so a read that returns
        /// -1 and is cast to char compares equal to it.
        /// </summary>
        public const char EndOfFile = '\uFFFF';
        public const char Null = '\0';
        public const char CarriageReturn = '\r';
        public const char LineFeed = '\n';
        public const char Bell = '\a';
        public const char BackSpace = '\b';
        public const char FormFeed = '\f';
        public const char HorizontalTab = '\t';
        public const char VerticalTab = '\v';
        /// <summary>
        /// NonBreakingSpace is U+00A0 and SoftHyphen U+00AD; both look like ordinary characters in
        /// source but differ from Space and Hyphen.
        /// </summary>
        public const char NonBreakingSpace = '\u00A0';
        public const char Space = ' ';
        public const char QuoteDouble = '"';
        public const char QuoteSingle = '\'';
        public const char ParenLeft = '(';
        public const char ParenRight = ')';
        public const char BraceLeft = '{';
        public const char BraceRight = '}';
        public const char BracketLeft = '[';
        public const char BracketRight = ']';
        public const char Less = '<';
        public const char Greater = '>';
        public const char Equal = '=';
        public const char Period = '.';
        public const char Semicolon = ';';
        public const char Colon = ':';
        public const char Slash = '/';
        public const char Bar = '|';
        public const char BackSlash = '\\';
        public const char Percent = '%';
        public const char Dollar = '$';
        public const char At = '@';
        public const char NumberSign = '#';
        public const char Asterisk = '*';
        public const char QuestionMark = '?';
        public const char Hyphen = '-';
        public const char SoftHyphen = '\u00AD';
        /// <summary>
        /// Currency is the generic currency sign U+00A4.
        /// </summary>
        public const char Currency = '¤';
    }
    /// <summary>
    /// Produces resource names for fonts, images and forms in a document; the font overloads also
    /// return a descriptor through an out parameter.
    /// </summary>
    internal interface IResourceNamer {
        lvmugi Document { get; }
        string GetFontName(lvmukt font, out lvmufp fontDescriptor);
        string GetFontName(string name, byte[] fontData, out lvmufp fontDescriptor);
        string GetImageName(lvmulf image);
        string GetFormName(lvmuky form);
    }
    /// <summary>
    /// Numbering starts at 1, so default(FontEncodingKind), which is 0, matches no named member.
    /// </summary>
    internal enum FontEncodingKind {
        Ansi = 1,
        Unicode = 2,
    }
    /// <summary>
    /// Not a flags enum, yet BoldItalic is 3, numerically Bold (1) combined with Italic (2).
    /// </summary>
    internal enum FontStyleKind {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }
    /// <summary>
    /// Four color channels each limited to 0 to 255 by the byte type.
    /// </summary>
    internal struct ColorBytes {
        public byte Red;
        public byte Green;
        public byte Blue;
        public byte Alpha;
    }
    internal struct RectangleValues {
        public float X;
        public float Y;
        public float Width;
        public float Height;
    }
    internal interface IFontResolver {
        /// <summary>
        /// Typefaces are resolved by family name plus bold and italic flags, while GetFont returns
        /// raw font bytes for a face name.
        /// </summary>
        lvmuic ResolveTypeface(string familyName, bool isBold, bool isItalic);
        byte[] GetFont(string faceName);
        string DefaultFontName { get; }
    }
    internal enum ColorSpaceKind {
        Unknown = 0,
        Gray = 1,
        Rgb = 2,
        Cmyk = 3,
        Lab = 4,
        Indexed = 5,
        Pattern = 6,
    }
    internal interface IRequestProcessor {
        lvmujp Handle(lvmujo request, lvmubt options);
        lvmujs HandleResult(lvmujr request);
    }
    /// <summary>
    /// File attribute flags: ReadOnlyHidden is 3, the union of ReadOnly (1) and Hidden (2), so
    /// testing for hidden must mask with Hidden rather than compare for equality.
    /// </summary>
    [System.FlagsAttribute]
    internal enum EntryAttributes {
        None = 0,
        ReadOnly = 1,
        Hidden = 2,
        ReadOnlyHidden = 3,
        System = 4,
        Directory = 8,
    }
    /// <summary>
    /// Coarse compression presets; Ultra is 10, so the values are not contiguous.
    /// </summary>
    internal enum CompressionKind {
        None = 0,
        Fast = 1,
        Normal = 2,
        Maximum = 3,
        Ultra = 10,
    }
    /// <summary>
    /// Compression levels 0 through 9, where 0 means none, 1 favours speed and 9 favours size.
    /// </summary>
    internal enum CompressionLevel {
        None = 0,
        BestSpeed = 1,
        Level2 = 2,
        Level3 = 3,
        Level4 = 4,
        Level5 = 5,
        Level6 = 6,
        Level7 = 7,
        Level8 = 8,
        BestCompression = 9,
    }
    /// <summary>
    /// Renderer contract: Save and Restore, and BeginContainer and EndContainer, are used in
    /// matching pairs, and Close ends rendering. Shapes take a pen for outline and a brush for
    /// fill, and fill mode and clip combine mode are passed as ints.
    /// </summary>
    internal interface IGraphicsRenderer {
        void Close();
        void DrawLine(lvmull pen, double x1, double y1, double x2, double y2);
        void DrawLines(lvmull pen, lvmuln[] points);
        void DrawBezier(lvmull pen, double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4);
        void DrawBeziers(lvmull pen, lvmuln[] points);
        void DrawCurve(lvmull pen, lvmuln[] points, double tension);
        void DrawArc(lvmull pen, double x, double y, double width, double height, double startAngle, double sweepAngle);
        void DrawRectangle(lvmull pen, lvmukn brush, double x, double y, double width, double height);
        void DrawRectangles(lvmull pen, lvmukn brush, lvmulp[] rectangles);
        void DrawRoundedRectangle(lvmull pen, lvmukn brush, double x, double y, double width, double height, double ellipseWidth, double ellipseHeight);
        void DrawEllipse(lvmull pen, lvmukn brush, double x, double y, double width, double height);
        void DrawPolygon(lvmull pen, lvmukn brush, lvmuln[] points, int fillMode);
        void DrawPie(lvmull pen, lvmukn brush, double x, double y, double width, double height, double startAngle, double sweepAngle);
        void DrawClosedCurve(lvmull pen, lvmukn brush, lvmuln[] points, double tension, int fillMode);
        void DrawPath(lvmull pen, lvmukn brush, lvmulc path);
        void DrawString(string text, lvmukt font, lvmukn brush, lvmulp layoutRectangle, lvmuls format);
        void DrawImage(lvmulf image, double x, double y, double width, double height);
        void DrawImage(lvmulf image, lvmulp destinationRectangle, lvmulp sourceRectangle, PdfSharpCore.Drawing.XGraphicsUnit unit);
        void Save(lvmule state);
        void Restore(lvmule state);
        void BeginContainer(lvmulb container, lvmulp destinationRectangle, lvmulp sourceRectangle, PdfSharpCore.Drawing.XGraphicsUnit unit);
        void EndContainer(lvmulb container);
        void MultiplyTransform(lvmulj matrix, int order);
        void SetClip(lvmulc path, int combineMode);
        void ResetClip();
        void WriteComment(string comment);
    }
    /// <summary>
    /// Font weights on the 100 to 900 scale with Normal 400 and Bold 700; ExtraBlack adds 950 above
    /// it.
    /// </summary>
    internal enum FontWeightValue {
        Thin = 100,
        ExtraLight = 200,
        Light = 300,
        Normal = 400,
        Medium = 500,
        SemiBold = 600,
        Bold = 700,
        ExtraBold = 800,
        Black = 900,
        ExtraBlack = 950,
    }
    /// <summary>
    /// Style flags with a gap after Italic: Underline 16, Strikeout 32 and Overline 64 sum to
    /// Decorations 112, so a nonzero AND with Decorations means some decoration is set.
    /// </summary>
    [System.FlagsAttribute]
    internal enum TextFlags {
        Bold = 1,
        Italic = 2,
        Underline = 16,
        Strikeout = 32,
        Overline = 64,
        Decorations = 112,
    }
    /// <summary>
    /// Plain date and time components with no range checks, so values such as month 13 are held as
    /// given.
    /// </summary>
    internal struct DateParts {
        public int Year;
        public int Month;
        public int Day;
        public int Hour;
        public int Minute;
        public int Second;
        public int Millisecond;
    }
    /// <summary>
    /// The suffix begins with a comma so it can be appended directly after an assembly name to form
    /// a name that includes the public key.
    /// </summary>
    internal static class AssemblyKeys { internal const string PublicKeySuffix = @",PublicKey=002400000480000094000000060200000024000052534131000400000100010059acfa17d26c447a4d03f16eaa72c9187c04f16e6569dd168b080e39a6f5c9fd00f28c768cd8e9a089d5a0e1b34ccd971488e7afe030ce5ce8df2053cf12ec89f6d38065c434c09ee6af3ee284c5dc08f44774b679bf39298e57efe30d4b00aecf9e4f6f8448b2cb0146d8956dfcab606cc64a0ac38c60a7d78b0d65d3b98dc0"; }
    internal interface IArchiveWriter : System.IDisposable {
        /// <summary>
        /// Writes one entry from a source stream under an entry path; a null modification time
        /// leaves the choice of timestamp to the implementation.
        /// </summary>
        void Write(string entryPath, System.IO.Stream source, System.Nullable<System.DateTime> modificationTime);
    }
    /// <summary>
    /// Forward-only reader: MoveToNextEntry advances and returns false when no entries remain,
    /// Entry is the current one, and its data is copied with WriteEntryTo or read through
    /// OpenEntryStream. Events report progress and Cancel stops the reading.
    /// </summary>
    internal interface IArchiveReader : System.IDisposable {
        event System.EventHandler<lvmuve<lvmuuu>> EntryExtractionProgress;
        event System.EventHandler<lvmuuk> CompressedBytesRead;
        event System.EventHandler<lvmuus> FilePartExtractionBegin;
        lvmuuu Entry { get; }
        void WriteEntryTo(System.IO.Stream writableStream);
        void Cancel();
        bool MoveToNextEntry();
        lvmuun OpenEntryStream();
    }
    internal interface IExtractionListener : lvmuuw { void FireEntryExtractionProgress(lvmuum entry, long bytesTransferred, int iterations); }
    /// <summary>
    /// Block cipher: Init sets the direction and parameters before ProcessBlock, which handles one
    /// block between input and output offsets and returns an int count; Reset returns to the
    /// initialised state.
    /// </summary>
    internal interface IBlockCipher {
        string AlgorithmName { get; }
        void Init(bool forEncryption, lvmuoq parameters);
        int GetBlockSize();
        bool IsPartialBlockOkay { get; }
        int ProcessBlock(byte[] input, int inputOffset, byte[] output, int outputOffset);
        void Reset();
    }
}
