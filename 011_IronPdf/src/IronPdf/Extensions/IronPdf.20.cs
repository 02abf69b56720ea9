/*
 * Declares the internal contracts of this namespace, along with a few structs, enums and
 * delegates. The interfaces cover several areas: a host and session binding with open and close
 * events, query expressions with their providers, ordered and partitioned sequences, buffer and
 * pinning sinks, security permission descriptors, pattern data, and DTD and XSLT parsing hooks.
 * Few of these types carry behaviour. The exceptions are a 16-byte explicit-layout union and two
 * partial stream classes. Those classes reset and expose their buffer state and route single-byte
 * reads and writes through helper members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace IronPdf.Extensions {
    /// <summary>
    /// Named-entry host: Open and Create each return an ofovrf for a name, Remove drops one, and
    /// Opened and Closed report through HostEventHandler with an ofovrk argument. What Open does
    /// with an unknown name is left to each implementation.
    /// </summary>
    internal interface IHost {
        bool IsAvailable { get; }
        void Attach(ofovrd target, bool replace);
        event HostEventHandler Opened;
        event HostEventHandler Closed;
        object GetValue(string name, string scope);
        /// <summary>
        /// Unlike GetValue, Resolve takes no scope and yields a string rather than an object.
        /// </summary>
        string Resolve(string name);
        ofovrf Open(string name);
        ofovrf Create(string name);
        void Remove(string name);
    }
    /// <summary>
    /// Unbind takes no argument, so an implementation must keep the session given to Bind itself if
    /// it needs to release it later.
    /// </summary>
    internal interface IHostBinder {
        void Bind(ISession session, bool exclusive);
        void Unbind();
    }
    /// <summary>
    /// Session lookups take only a name, while IHost.GetValue also needs a scope string.
    /// </summary>
    internal interface ISession {
        bool IsActive { get; }
        object GetValue(string name);
        void Remove(string name);
    }
    internal delegate void HostEventHandler(object sender, ofovrk args);
    internal delegate void MessageHandler(string message);
}
namespace IronPdf.Extensions {
    internal interface IQueryBuilder {
        ofovtb Build(ofovwb expression);
    }
    internal interface IReadOnlyFlag {
        bool IsReadOnly { get; }
    }
}
namespace IronPdf.Extensions {
    /// <summary>
    /// Both type parameters are covariant. Because of this, a group typed with reference types,
    /// such as IKeyedGroup&lt;string, Derived&gt;, can be passed where IKeyedGroup&lt;object,
    /// Base&gt; is expected.
    /// </summary>
    internal interface IKeyedGroup<out TKey, out TElement> : IEnumerable<TElement>, IEnumerable {
        TKey Key { get; }
    }
    internal interface ILookupTable<TKey, TElement> : IEnumerable<IKeyedGroup<TKey, TElement>>, IEnumerable {
        int Count { get; }
        /// <summary>
        /// IndexerName renames the indexer's metadata property from the default Item to Elements.
        /// Other .NET languages see it under that name, and a member called Elements would clash
        /// with it.
        /// </summary>
        [IndexerName("Elements")]
        IEnumerable<TElement> this[TKey key] { get; }
        bool Contains(TKey key);
    }
    internal interface IOrderedSequence<T> : IEnumerable<T>, IEnumerable {
        /// <summary>
        /// Returning IOrderedSequence&lt;T&gt; lets callers chain further keys. Each call supplies
        /// its own comparer and direction, for example ascending on one key, then descending on a
        /// second.
        /// </summary>
        IOrderedSequence<T> CreateOrdered<TKey>(Func<T, TKey> keySelector, IComparer<TKey> comparer, bool descending);
    }
}
namespace IronPdf.Extensions {
    internal interface IPartition<T> : IEnumerable<T>, IEnumerable {
        T[] ToArray();
        /// <summary>
        /// The boolean lets a caller say whether it accepts an expensive count; the result in the
        /// cheap-only case is defined by the implementation.
        /// </summary>
        int GetCount(bool onlyIfCheap);
    }
    /// <summary>
    /// Skip and Take return new ranges, so calls chain, as in Skip(2).Take(3).
    /// </summary>
    internal interface IPartitionRange<T> : IPartition<T>, IEnumerable<T>, IEnumerable {
        IPartitionRange<T> Skip(int count);
        IPartitionRange<T> Take(int count);
        /// <summary>
        /// The found flag is needed because returning default(T) alone cannot distinguish a missing
        /// element from a stored default, such as a range of ints that really holds 0.
        /// </summary>
        T TryGetElementAt(int index, out bool found);
        T TryGetFirst(out bool found);
        T TryGetLast(out bool found);
    }
}
namespace IronPdf.Extensions {
    internal interface IIndexedList {
        int Count { get; }
        [IndexerName("Item")]
        object this[int index] { get; set; }
    }
    /// <summary>
    /// A query source carries its expression tree, element type and provider. The provider's
    /// CreateQuery wraps a new ofovwb in another source, and Execute evaluates one to a result.
    /// </summary>
    internal interface IQuerySource : IEnumerable {
        ofovwb Expression { get; }
        Type ElementType { get; }
        IQuerySourceProvider Provider { get; }
    }
    internal interface IQuerySourceProvider {
        IQuerySource CreateQuery(ofovwb expression);
        /// <summary>
        /// The generic overloads return typed results, ofovvq&lt;T&gt; and TResult, so callers
        /// avoid casting the object results of the untyped pair.
        /// </summary>
        ofovvq<T> CreateQuery<T>(ofovwb expression);
        object Execute(ofovwb expression);
        TResult Execute<TResult>(ofovwb expression);
    }
    internal interface IArgumentProvider {
        /// <summary>
        /// Callers bound the index by ArgumentCount; the interface itself sets no range check.
        /// </summary>
        ofovwb GetArgument(int index);
        int ArgumentCount { get; }
    }
    internal interface IDynamicExpression : IArgumentProvider {
        Type DelegateType { get; }
        /// <summary>
        /// Rewrite receives a full replacement argument array and returns a new ofovwb.
        /// </summary>
        ofovwb Rewrite(ofovwb[] arguments);
        object CreateCallSite();
    }
}
namespace IronPdf.Extensions {
    /// <summary>
    /// All three fields are readonly, so a value can't change after it is created.
    /// default(IntTriple) has all three at zero.
    /// </summary>
    internal struct IntTriple {
        public readonly int First;
        public readonly int Second;
        public readonly int Third;
    }
    internal interface IIndexedSource {
        ofowba Get(int index);
    }
    internal interface IBufferSink<T> {
        void Advance(int count);
        /// <summary>
        /// sizeHint defaults to 0, so a caller that passes nothing leaves the buffer size to the
        /// implementation.
        /// </summary>
        ofowft<T> GetMemory(int sizeHint = 0);
        ofowfy<T> GetSpan(int sizeHint = 0);
    }
    internal interface IPinnable {
        ofowgv Pin(int elementIndex);
        /// <summary>
        /// Unpin takes no index or handle, so it acts on the instance as a whole rather than on the
        /// ofowgv returned by Pin.
        /// </summary>
        void Unpin();
    }
    /// <summary>
    /// Extending IDisposable lets a holder put the lease in a using block, so Dispose runs once
    /// Memory is no longer used.
    /// </summary>
    internal interface IMemoryLease<T> : IDisposable {
        ofowft<T> Memory { get; }
    }
}
namespace IronPdf.Extensions {
    /// <summary>
    /// Every field overlaps the same 16 bytes, since the last fields sit at offset 8 and are 8
    /// bytes wide. Writing through one view and reading through another reinterprets the bits. For
    /// example, UInt32_0 = 0xFFFFFFFF reads back as Int32_0 = -1, and on a little-endian machine
    /// UInt32_0 = 0x01020304 gives Byte0 = 0x04.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct Vector16Union {
        [FieldOffset(0)]
        internal byte Byte0;
        [FieldOffset(1)]
        internal byte Byte1;
        [FieldOffset(2)]
        internal byte Byte2;
        [FieldOffset(3)]
        internal byte Byte3;
        [FieldOffset(4)]
        internal byte Byte4;
        [FieldOffset(5)]
        internal byte Byte5;
        [FieldOffset(6)]
        internal byte Byte6;
        [FieldOffset(7)]
        internal byte Byte7;
        [FieldOffset(8)]
        internal byte Byte8;
        [FieldOffset(9)]
        internal byte Byte9;
        [FieldOffset(10)]
        internal byte Byte10;
        [FieldOffset(11)]
        internal byte Byte11;
        [FieldOffset(12)]
        internal byte Byte12;
        [FieldOffset(13)]
        internal byte Byte13;
        [FieldOffset(14)]
        internal byte Byte14;
        [FieldOffset(15)]
        internal byte Byte15;
        /// <summary>
        /// The SByte fields alias the Byte fields one for one, so Byte0 = 200 reads as SByte0 = -56
        /// (200 - 256).
        /// </summary>
        [FieldOffset(0)]
        internal sbyte SByte0;
        [FieldOffset(1)]
        internal sbyte SByte1;
        [FieldOffset(2)]
        internal sbyte SByte2;
        [FieldOffset(3)]
        internal sbyte SByte3;
        [FieldOffset(4)]
        internal sbyte SByte4;
        [FieldOffset(5)]
        internal sbyte SByte5;
        [FieldOffset(6)]
        internal sbyte SByte6;
        [FieldOffset(7)]
        internal sbyte SByte7;
        [FieldOffset(8)]
        internal sbyte SByte8;
        [FieldOffset(9)]
        internal sbyte SByte9;
        [FieldOffset(10)]
        internal sbyte SByte10;
        [FieldOffset(11)]
        internal sbyte SByte11;
        [FieldOffset(12)]
        internal sbyte SByte12;
        [FieldOffset(13)]
        internal sbyte SByte13;
        [FieldOffset(14)]
        internal sbyte SByte14;
        [FieldOffset(15)]
        internal sbyte SByte15;
        /// <summary>
        /// Each 16-bit field n sits at offset 2n and spans two of the byte fields. UInt16_1, for
        /// instance, covers Byte2 and Byte3.
        /// </summary>
        [FieldOffset(0)]
        internal ushort UInt16_0;
        [FieldOffset(2)]
        internal ushort UInt16_1;
        [FieldOffset(4)]
        internal ushort UInt16_2;
        [FieldOffset(6)]
        internal ushort UInt16_3;
        [FieldOffset(8)]
        internal ushort UInt16_4;
        [FieldOffset(10)]
        internal ushort UInt16_5;
        [FieldOffset(12)]
        internal ushort UInt16_6;
        [FieldOffset(14)]
        internal ushort UInt16_7;
        [FieldOffset(0)]
        internal short Int16_0;
        [FieldOffset(2)]
        internal short Int16_1;
        [FieldOffset(4)]
        internal short Int16_2;
        [FieldOffset(6)]
        internal short Int16_3;
        [FieldOffset(8)]
        internal short Int16_4;
        [FieldOffset(10)]
        internal short Int16_5;
        [FieldOffset(12)]
        internal short Int16_6;
        [FieldOffset(14)]
        internal short Int16_7;
        /// <summary>
        /// Each 32-bit field n sits at offset 4n. Single0 through Single3 share these same bytes,
        /// so a float can be read as its raw bit pattern.
        /// </summary>
        [FieldOffset(0)]
        internal uint UInt32_0;
        [FieldOffset(4)]
        internal uint UInt32_1;
        [FieldOffset(8)]
        internal uint UInt32_2;
        [FieldOffset(12)]
        internal uint UInt32_3;
        [FieldOffset(0)]
        internal int Int32_0;
        [FieldOffset(4)]
        internal int Int32_1;
        [FieldOffset(8)]
        internal int Int32_2;
        [FieldOffset(12)]
        internal int Int32_3;
        /// <summary>
        /// The 64-bit fields split the union into two halves. Double1 overlaps UInt64_1, Int32_2
        /// and Int32_3.
        /// </summary>
        [FieldOffset(0)]
        internal ulong UInt64_0;
        [FieldOffset(8)]
        internal ulong UInt64_1;
        [FieldOffset(0)]
        internal long Int64_0;
        [FieldOffset(8)]
        internal long Int64_1;
        [FieldOffset(0)]
        internal float Single0;
        [FieldOffset(4)]
        internal float Single1;
        [FieldOffset(8)]
        internal float Single2;
        [FieldOffset(12)]
        internal float Single3;
        [FieldOffset(0)]
        internal double Double0;
        [FieldOffset(8)]
        internal double Double1;
    }
    internal interface IObjectTracker {
        bool TryAdd(object item);
        void Remove(object item);
    }
    internal interface IDataErrorSource {
        bool HasErrors { get; }
        /// <summary>
        /// The propertyName argument selects which property's errors are returned.
        /// </summary>
        IEnumerable GetErrors(string propertyName);
        event EventHandler<ofowhz> ErrorsChanged;
    }
}
namespace IronPdf.Extensions {
    internal interface IChangeNotifier {
        event ChangedEventHandler Changed;
    }
    internal interface IChangingNotifier {
        event ChangingEventHandler Changing;
    }
    /// <summary>
    /// Changed and Changing use separate delegate types, taking ofowid and ofowif arguments
    /// respectively.
    /// </summary>
    internal delegate void ChangedEventHandler(object sender, ofowid e);
    internal delegate void ChangingEventHandler(object sender, ofowif e);
}
namespace IronPdf.Extensions {
    internal interface IStateNotifier {
        event StateEventHandler StateChanged;
    }
    internal delegate void StateEventHandler(object sender, ofowio e);
    /// <summary>
    /// Each value is a distinct power of two, so values combine and test bitwise. Read | Write is
    /// 3, and (flags &amp; Write) != 0 checks for Write.
    /// </summary>
    [Flags]
    internal enum AccessFlags {
        Read = 1,
        Write = 2,
        Execute = 4,
        Delete = 8
    }
}
namespace IronPdf.Extensions {
    internal interface IEvidenceSource {
        ofowlt Evidence { get; }
    }
    internal interface IPolicyEncodable {
        void FromXml(SecurityElement e, ofowmf level);
        SecurityElement ToXml(ofowmf level);
    }
    internal interface IStackWalk {
        void Assert();
        void Demand();
        void Deny();
        void PermitOnly();
    }
    internal enum AccessState {
        Restricted = 0,
        Unrestricted = 1
    }
    /// <summary>
    /// Members are declared out of numeric order. A cast from an int matches by value, so 0 is
    /// MyComputer and -1 is NoZone, regardless of declaration position.
    /// </summary>
    internal enum SecurityZoneKind {
        Internet = 3,
        Intranet = 1,
        MyComputer = 0,
        NoZone = -1,
        Trusted = 2,
        Untrusted = 4
    }
    internal interface IPermissionFactory {
        IPermission CreatePermission(ofowlt evidence);
    }
    /// <summary>
    /// Every class inherits Equals and ToString from object, so these two members are satisfied
    /// without extra code unless the implementer overrides them.
    /// </summary>
    internal interface IMembershipCheck : ISecurityEncodable, IPolicyEncodable {
        bool Check(ofowlt evidence);
        IMembershipCheck Copy();
        bool Equals(object obj);
        string ToString();
    }
    internal interface IUnrestrictedCheck {
        bool IsUnrestricted();
    }
    /// <summary>
    /// This enum has no [Flags] attribute, yet its values are bit flags, and AllFlags combines all
    /// nine of them to 13111; 8, 64 and 128 are unused. Without the attribute, ToString prints a
    /// combination not declared as a member, such as Create | Open = 3, as the number 3.
    /// </summary>
    internal enum KeyContainerAccess {
        NoFlags = 0,
        Create = 1,
        Open = 2,
        Delete = 4,
        Import = 16,
        Export = 32,
        Sign = 256,
        Decrypt = 512,
        ViewAcl = 4096,
        ChangeAcl = 8192,
        AllFlags = Create | Open | Delete | Import | Export | Sign | Decrypt | ViewAcl | ChangeAcl
    }
    internal enum SwitchState {
        Disabled = 0,
        Enabled = 1
    }
    [Flags]
    internal enum ReflectionAccess {
        [Obsolete("This permission has been deprecated. Use PermissionState.Unrestricted to get full access.")]
        AllFlags = 7,
        MemberAccess = 2,
        NoFlags = 0,
        [Obsolete("This permission is no longer used by the CLR.")]
        ReflectionEmit = 4,
        RestrictedMemberAccess = 8,
        [Obsolete("This API has been deprecated. http://go.microsoft.com/fwlink/?linkid=14202")]
        TypeInformation = 1
    }
    /// <summary>
    /// AllFlags sums to 247 (1 + 2 + 4 + 16 + 32 + 64 + 128); the bit worth 8 is not assigned.
    /// </summary>
    [Flags]
    internal enum StoreAccess {
        NoFlags = 0,
        CreateStore = 1,
        DeleteStore = 2,
        EnumerateStores = 4,
        OpenStore = 16,
        AddToStore = 32,
        RemoveFromStore = 64,
        EnumerateCertificates = 128,
        AllFlags = CreateStore | DeleteStore | EnumerateStores | OpenStore | AddToStore | RemoveFromStore | EnumerateCertificates
    }
    [Flags]
    internal enum CheckOptions {
        None = 0,
        Strict = 1
    }
    internal enum ClipboardAccess {
        All = 2,
        None = 0,
        Own = 1
    }
    /// <summary>
    /// AllWindows (3) equals SafeSubWindows | SafeTopLevelWindows (1 | 2) numerically, though the
    /// enum is not marked [Flags].
    /// </summary>
    internal enum WindowAccess {
        AllWindows = 3,
        NoWindows = 0,
        SafeSubWindows = 1,
        SafeTopLevelWindows = 2
    }
    /// <summary>
    /// Full is 3 while Partial is 2, so numeric order differs from declaration order.
    /// </summary>
    internal enum TrustLevel {
        Default = 0,
        Elevated = 1,
        Full = 3,
        Partial = 2
    }
    /// <summary>
    /// Bit 2 is unused, and Exclusive | Final gives 5.
    /// </summary>
    [Flags]
    internal enum StatementOptions {
        None = 0,
        Exclusive = 1,
        Final = 4
    }
    /// <summary>
    /// The members are the consecutive values 544 through 552. A cast from an int outside that
    /// range is not checked and matches no member.
    /// </summary>
    internal enum BuiltInRole {
        Administrator = 544,
        User = 545,
        Guest = 546,
        PowerUser = 547,
        AccountOperator = 548,
        SystemOperator = 549,
        PrintOperator = 550,
        BackupOperator = 551,
        Replicator = 552
    }
}
namespace IronPdf.Extensions {
    internal delegate string MatchTransform(ofowsk match);
    /// <summary>
    /// Unlike CompiledPattern, every field here is mutable. GroupCount is stored separately from
    /// GroupNames, and nothing here keeps the two consistent.
    /// </summary>
    internal sealed class PatternState {
        internal ofowrv Source;
        internal ofowsd Code;
        internal string[] GroupNames;
        internal int GroupCount;
        internal ofowrx Settings;
        internal ofowry Cache;
    }
    /// <summary>
    /// All fields are readonly, so the codes, strings and counts are fixed once an instance exists.
    /// </summary>
    internal sealed class CompiledPattern {
        internal readonly ofowso Tree;
        internal readonly int[] Codes;
        internal readonly string[] Strings;
        internal readonly int TrackCount;
        internal readonly int Anchors;
    }
    internal struct ValueTriple<T1, T2, T3> {
        public readonly T1 Item1;
        public readonly T2 Item2;
        public readonly T3 Item3;
    }
}
namespace IronPdf.Extensions {
    internal interface ILineInfo {
        bool HasLineInfo();
        int LineNumber { get; }
        int LinePosition { get; }
    }
    internal interface INamespaceResolver {
        IDictionary<string, string> GetNamespacesInScope(int scope);
        string LookupNamespace(string prefix);
        string LookupPrefix(string namespaceName);
    }
    /// <summary>
    /// These are the namespace names that the XML Namespaces recommendation binds to the xml and
    /// xmlns prefixes. Being const, they are copied into every call site at build time.
    /// </summary>
    internal static class XmlReservedNamespaces {
        internal const string Xml = "http://www.w3.org/XML/1998/namespace";
        internal const string Xmlns = "http://www.w3.org/2000/xmlns/";
    }
    internal interface IDtdDescription {
        ofowuo Name { get; }
        string InternalDtdSubset { get; }
        bool HasDefaultAttributes { get; }
        bool HasNonCDataAttributes { get; }
        IDtdAttributeList LookupAttributeList(string prefix, string localName);
        IEnumerable<IDtdAttributeList> GetAttributeLists();
        IDtdEntity LookupEntity(string name);
    }
    internal interface IDtdAttributeList {
        string Prefix { get; }
        string LocalName { get; }
        bool HasNonCDataAttributes { get; }
        IDtdAttribute LookupAttribute(string prefix, string localName);
        IEnumerable<IDtdDefaultAttribute> LookupDefaultAttributes();
    }
    internal interface IDtdAttribute {
        string Prefix { get; }
        string LocalName { get; }
        int LineNumber { get; }
        int LinePosition { get; }
        bool IsNonCDataType { get; }
        bool IsDeclaredInExternal { get; }
        bool IsXmlAttribute { get; }
    }
}
namespace IronPdf.Extensions {
    internal interface IDtdDefaultAttribute : IDtdAttribute {
        string DefaultValueExpanded { get; }
        object DefaultValueTyped { get; }
        int ValueLineNumber { get; }
        int ValueLinePosition { get; }
    }
    internal interface IDtdEntity {
        string Name { get; }
        bool IsExternal { get; }
        bool IsDeclaredInExternal { get; }
        bool IsUnparsedEntity { get; }
        bool IsParameterEntity { get; }
        string BaseUriString { get; }
        string DeclaredUriString { get; }
        string SystemId { get; }
        string PublicId { get; }
        string Text { get; }
        int LineNumber { get; }
        int LinePosition { get; }
    }
    internal interface IDtdParser {
        /// <summary>
        /// Two entry points: one parses a DTD through the adapter's reader state, the other takes
        /// the doctype name, identifiers and internal subset as plain strings.
        /// </summary>
        IDtdDescription ParseInternalDtd(IDtdParserAdapter adapter, bool saveInternalSubset);
        IDtdDescription ParseFreeFloatingDtd(string baseUri, string docTypeName, string publicId, string systemId, string internalSubset, IDtdParserAdapter adapter);
    }
    /// <summary>
    /// The adapter exposes the reader's raw buffer, its valid length and a settable
    /// CurrentPosition, so a parser can scan characters in place and write back where it stopped.
    /// ReadData and the entity stack calls supply further input.
    /// </summary>
    internal interface IDtdParserAdapter {
        ofowun NameTable { get; }
        INamespaceResolver NamespaceResolver { get; }
        Uri BaseUri { get; }
        char[] ParsingBuffer { get; }
        int ParsingBufferLength { get; }
        int CurrentPosition { get; set; }
        int LineNumber { get; }
        int LineStartPosition { get; }
        bool IsEof { get; }
        int EntityStackLength { get; }
        bool IsEntityEolNormalized { get; }
        int ReadData();
        void OnNewLine(int position);
        int ParseNumericCharRef(ofowua internalSubsetBuilder);
        int ParseNamedCharRef(bool expand, ofowua internalSubsetBuilder);
        void ParsePI(ofowua builder);
        void ParseComment(ofowua builder);
        bool PushEntity(IDtdEntity entity, out int entityId);
        /// <summary>
        /// PushEntity and PopEntity report entity ids through out parameters, so the parser can
        /// tell which entity's input it is reading.
        /// </summary>
        bool PopEntity(out IDtdEntity oldEntity, out int newEntityId);
        bool PushExternalSubset(string systemId, string publicId);
        void PushInternalDtd(string baseUri, string internalDtd);
        void OnSystemId(string systemId, ofowud keywordLineInfo, ofowud systemLiteralLineInfo);
        void OnPublicId(string publicId, ofowud keywordLineInfo, ofowud publicLiteralLineInfo);
        void Throw(Exception exception);
    }
    internal interface ISchemaBuilder {
        ofowwk Create();
        void Add(ofowvq item);
        void AddHandler(ofowwa handler);
    }
    internal enum SpaceHandling {
        None = 0,
        Default = 1,
        Preserve = 2
    }
}
namespace IronPdf.Extensions {
    internal delegate void ValidationCallback(object sender, ofowyg e);
    internal sealed partial class SortKeyComparer : IComparer {
        private int sortOrder;
        private int caseOrder;
        private int dataType;
    }
    internal interface IContextFunction {
        /// <summary>
        /// MinArgs and MaxArgs bound how many elements Invoke's args array may carry, and ArgTypes
        /// gives their types as ints.
        /// </summary>
        int MinArgs { get; }
        int MaxArgs { get; }
        int ReturnType { get; }
        int[] ArgTypes { get; }
        object Invoke(ofoxcp xsltContext, object[] args, ofoxcz docContext);
    }
    internal interface IContextVariable {
        bool IsLocal { get; }
        bool IsParam { get; }
        int VariableType { get; }
        object Evaluate(ofoxcp context);
    }
    internal interface INavigable {
        ofoxcz CreateNavigator();
    }
}
namespace IronPdf.Extensions {
    /// <summary>
    /// Unlike IntTriple, both fields are writable after construction.
    /// </summary>
    internal struct IntPair {
        public int First;
        public int Second;
    }
    internal partial class BufferedBinaryReader : BinaryReader {
        /// <summary>
        /// Allocating a fresh array discards the old contents. Any other reference to the previous
        /// array still sees the old bytes.
        /// </summary>
        internal void ResetBuffer() {
            syifyn = ofoxdg.ryfcoj(0);
            syifyo = new byte[syifym];
        }
        /// <summary>
        /// The setter stores any int as given, without checking it against the buffer's length.
        /// </summary>
        public virtual int BufferPosition { get => syifyn; set => syifyn = value; }
        public virtual long SourceStart { get => syifyl.cdqusa; }
        public virtual long SourceEnd { get => syifyl.cdquse; }
        /// <summary>
        /// blednv fills syifyp, and a -1 result is passed straight through as end of data.
        /// Otherwise the element chosen by ofoxdg.ryfcoj(0) is ANDed with ofoxdg.ryfcoj(25), which
        /// widens the byte to an int.
        /// </summary>
        public override int Read() {
            if (blednv(syifyp, ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1)) == -1) return -1;
            return syifyp[ofoxdg.ryfcoj(0)] & ofoxdg.ryfcoj(25);
        }
    }
    internal partial class BufferedWriteStream : Stream {
        /// <summary>
        /// Mirrors BufferedBinaryReader.ResetBuffer, but is private, so only members of this class
        /// can reset the write buffer.
        /// </summary>
        private void ResetBuffer() {
            hlocgo = ofoxdg.ryfcoj(0);
            hlocgp = new byte[hlocgn];
        }
        public virtual int BufferPosition { get => hlocgo; set => hlocgo = value; }
        public virtual long SourceStart { get => hlocgm.cdqusa; }
        public virtual long SourceEnd { get => hlocgm.cdquse; }
        /// <summary>
        /// The byte is widened to int and handed to calyhv.
        /// </summary>
        public override void WriteByte(byte b) => calyhv((int)b);
        /// <summary>
        /// hlocgr selects between artgcf and artgcd before atwq runs, and then hlocgm is cleared.
        /// After this, SourceStart, SourceEnd and a second ReleaseSource call all dereference null
        /// and throw, so call it at most once and last.
        /// </summary>
        public virtual void ReleaseSource() {
            if (hlocgr) hlocgm.artgcf(); else hlocgm.artgcd();
            hlocgm.atwq();
            hlocgm = null;
        }
        /// <summary>
        /// Read, Seek and the Length and Position getters return whatever ofoxdg.ryfcoj(0) gives
        /// and ignore their arguments. SetLength and the Position setter discard the value passed
        /// in.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => ofoxdg.ryfcoj(0);
        public override void SetLength(long value) { }
        public override long Seek(long offset, System.IO.SeekOrigin origin) => ofoxdg.ryfcoj(0);
        /// <summary>
        /// CanRead and CanSeek depend on whether ofoxdg.ryfcoj(0) is non-zero, while CanWrite is
        /// fixed at true.
        /// </summary>
        public override bool CanRead { get => ofoxdg.ryfcoj(0) != 0; }
        public override bool CanSeek { get => ofoxdg.ryfcoj(0) != 0; }
        public override bool CanWrite { get => true; }
        public override long Length { get => ofoxdg.ryfcoj(0); }
        public override long Position {
            get => ofoxdg.ryfcoj(0);
            set {
            }
        }
    }
}
