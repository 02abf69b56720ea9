namespace Iron.Pdf.Extensions {
    
    internal static class RemoteServiceGrpc {
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        private static void SerializeMessage(Google.Protobuf.IMessage message, Grpc.Core.SerializationContext context) {
            if ((message is Google.Protobuf.IBufferMessage)) {
                context.SetPayloadLength(message.CalculateSize());
                Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
                context.Complete();
                return;
            }
            context.Complete(Google.Protobuf.MessageExtensions.ToByteArray(message));
        }
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        private static T DeserializeMessage<T>(Grpc.Core.DeserializationContext context, Google.Protobuf.MessageParser<T> parser) where T : Google.Protobuf.IMessage<T> {
            if (RemoteServiceGrpc.MessageCache<T>.IsBufferMessage) {
                return parser.ParseFrom(context.PayloadAsReadOnlySequence());
            }
            return parser.ParseFrom(context.PayloadAsNewBuffer());
        }
        
        public static Google.Protobuf.Reflection.ServiceDescriptor Descriptor {
            get {
                return mqeqsl.okepfo.Services[mqergn.iuroxk(1)];
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        public static Grpc.Core.ServerServiceDefinition BindService(RemoteServiceGrpc.ServiceBase serviceImpl) {
            return Grpc.Core.ServerServiceDefinition.CreateBuilder().AddMethod<mqeqsm, mqeqsn>(UnaryMethod, new Grpc.Core.UnaryServerMethod<mqeqsm, mqeqsn>(serviceImpl.Invoke)).AddMethod<mqeqsm, mqeqsn>(StreamingMethod, new Grpc.Core.ServerStreamingServerMethod<mqeqsm, mqeqsn>(serviceImpl.InvokeStream)).Build();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        public static void BindService(Grpc.Core.ServiceBinderBase serviceBinder, RemoteServiceGrpc.ServiceBase serviceImpl) {
            serviceBinder.AddMethod<mqeqsm, mqeqsn>(UnaryMethod, ((serviceImpl == null) 
                            ? null
                            : new Grpc.Core.UnaryServerMethod<mqeqsm, mqeqsn>(serviceImpl.Invoke)));
            serviceBinder.AddMethod<mqeqsm, mqeqsn>(StreamingMethod, ((serviceImpl == null) 
                            ? null
                            : new Grpc.Core.ServerStreamingServerMethod<mqeqsm, mqeqsn>(serviceImpl.InvokeStream)));
        }
        
        private static readonly string ServiceName = mqergm.iuroxh(4316);
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Grpc.Core.Marshaller<mqeqsm> RequestMarshaller = Grpc.Core.Marshallers.Create(new System.Action<mqeqsm, Grpc.Core.SerializationContext>(RemoteServiceGrpc.SerializeMessage), context => RemoteServiceGrpc.DeserializeMessage(context, mqeqsm.ldlfiz));
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Grpc.Core.Marshaller<mqeqsn> ResponseMarshaller = Grpc.Core.Marshallers.Create(new System.Action<mqeqsn, Grpc.Core.SerializationContext>(RemoteServiceGrpc.SerializeMessage), context => RemoteServiceGrpc.DeserializeMessage(context, mqeqsn.mdwvby));
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Grpc.Core.Method<mqeqsm, mqeqsn> UnaryMethod = new Grpc.Core.Method<mqeqsm, mqeqsn>(Grpc.Core.MethodType.Unary, RemoteServiceGrpc.ServiceName, mqergm.iuroxh(4390), RemoteServiceGrpc.RequestMarshaller, RemoteServiceGrpc.ResponseMarshaller);
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Grpc.Core.Method<mqeqsm, mqeqsn> StreamingMethod = new Grpc.Core.Method<mqeqsm, mqeqsn>(Grpc.Core.MethodType.ServerStreaming, RemoteServiceGrpc.ServiceName, mqergm.iuroxh(4430), RemoteServiceGrpc.RequestMarshaller, RemoteServiceGrpc.ResponseMarshaller);
        
        [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
        private static class MessageCache<T> {
            
            public static readonly bool IsBufferMessage = System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
        }
        
        [Grpc.Core.BindServiceMethodAttribute(typeof(RemoteServiceGrpc), "BindService")]
        public abstract class ServiceBase {
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual System.Threading.Tasks.Task<mqeqsn> Invoke(mqeqsm request, Grpc.Core.ServerCallContext context) {
                throw new Grpc.Core.RpcException(new Grpc.Core.Status(Grpc.Core.StatusCode.Unimplemented, mqergm.iuroxh(0)));
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual System.Threading.Tasks.Task InvokeStream(mqeqsm request, Grpc.Core.IServerStreamWriter<mqeqsn> responseStream, Grpc.Core.ServerCallContext context) {
                throw new Grpc.Core.RpcException(new Grpc.Core.Status(Grpc.Core.StatusCode.Unimplemented, mqergm.iuroxh(0)));
            }
        }
        
        public class Client : Grpc.Core.ClientBase<RemoteServiceGrpc.Client> {
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public Client(Grpc.Core.ChannelBase channel) : 
                    base(channel) {
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public Client(Grpc.Core.CallInvoker callInvoker) : 
                    base(callInvoker) {
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            protected Client() : 
                    base() {
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            protected Client(Grpc.Core.ClientBase.ClientBaseConfiguration configuration) : 
                    base(configuration) {
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual mqeqsn Invoke(mqeqsm request, Grpc.Core.Metadata headers = null, System.Nullable<System.DateTime> deadline = default(System.Nullable<System.DateTime>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return this.Invoke(request, new Grpc.Core.CallOptions(headers, deadline, cancellationToken));
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual mqeqsn Invoke(mqeqsm request, Grpc.Core.CallOptions options) {
                return base.CallInvoker.BlockingUnaryCall<mqeqsm, mqeqsn>(RemoteServiceGrpc.UnaryMethod, null, options, request);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Grpc.Core.AsyncUnaryCall<mqeqsn> InvokeAsync(mqeqsm request, Grpc.Core.Metadata headers = null, System.Nullable<System.DateTime> deadline = default(System.Nullable<System.DateTime>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return this.InvokeAsync(request, new Grpc.Core.CallOptions(headers, deadline, cancellationToken));
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Grpc.Core.AsyncUnaryCall<mqeqsn> InvokeAsync(mqeqsm request, Grpc.Core.CallOptions options) {
                return base.CallInvoker.AsyncUnaryCall<mqeqsm, mqeqsn>(RemoteServiceGrpc.UnaryMethod, null, options, request);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Grpc.Core.AsyncServerStreamingCall<mqeqsn> InvokeStream(mqeqsm request, Grpc.Core.Metadata headers = null, System.Nullable<System.DateTime> deadline = default(System.Nullable<System.DateTime>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return this.InvokeStream(request, new Grpc.Core.CallOptions(headers, deadline, cancellationToken));
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Grpc.Core.AsyncServerStreamingCall<mqeqsn> InvokeStream(mqeqsm request, Grpc.Core.CallOptions options) {
                return base.CallInvoker.AsyncServerStreamingCall<mqeqsm, mqeqsn>(RemoteServiceGrpc.StreamingMethod, null, options, request);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
            protected override RemoteServiceGrpc.Client NewInstance(Grpc.Core.ClientBase.ClientBaseConfiguration configuration) {
                return new RemoteServiceGrpc.Client(configuration);
            }
        }
    }
    
    internal class OperatingSystemInfo {
        
        private readonly string name;
        
        private readonly string id;
        
        private readonly System.Version version;
        
        private readonly string codename;
        
        public string Name {
            get {
                return this.name;
            }
        }
        
        public string Id {
            get {
                return this.id;
            }
        }
        
        public System.Version Version {
            get {
                return this.version;
            }
        }
        
        public string Codename {
            get {
                return this.codename;
            }
        }
        
        internal OperatingSystemInfo(string id, string name, System.Version version, string codename = null) {
            this.name = name;
            this.id = id;
            this.version = version;
            this.codename = (codename ?? string.Empty);
        }
        
        public static OperatingSystemInfo Detect() {
            OperatingSystemInfo.PlatformKind platform = OperatingSystemInfo.DetectPlatform();
            OperatingSystemInfo info;
            switch (platform) {
                case OperatingSystemInfo.PlatformKind.Android:
                    info = OperatingSystemInfo.DetectAndroid();
                    break;
                case OperatingSystemInfo.PlatformKind.Linux:
                    info = OperatingSystemInfo.DetectLinux();
                    break;
                case OperatingSystemInfo.PlatformKind.MacOs:
                    info = OperatingSystemInfo.DetectMacOs();
                    break;
                case OperatingSystemInfo.PlatformKind.Ios:
                    info = OperatingSystemInfo.DetectIos();
                    break;
                case OperatingSystemInfo.PlatformKind.Windows:
                    info = OperatingSystemInfo.DetectWindows();
                    break;
                default:
                    info = null;
                    break;
            }
            return info;
        }
        
        public override string ToString() {
            string[] parts = new string[mqergn.iuroxk(40)];
            parts[mqergn.iuroxk(1)] = mqergm.iuroxh(145435);
            parts[mqergn.iuroxk(0)] = this.Name;
            parts[mqergn.iuroxk(5)] = mqergm.iuroxh(145424);
            parts[mqergn.iuroxk(4)] = this.Id;
            parts[mqergn.iuroxk(16)] = mqergm.iuroxh(145466);
            parts[mqergn.iuroxk(2)] = string.Format(mqergm.iuroxh(145486), this.Version);
            parts[mqergn.iuroxk(8)] = mqergm.iuroxh(145503);
            parts[mqergn.iuroxk(29)] = this.Codename;
            return string.Concat(parts);
        }
        
        internal static OperatingSystemInfo DetectWindows() {
            if (mqeqsq.xmgfvl()) {
                return new OperatingSystemInfo(mqergm.iuroxh(145504), mqergm.iuroxh(145545), System.Environment.OSVersion.Version, OperatingSystemInfo.GetWindowsCodename(System.Environment.OSVersion.Version));
            }
            return null;
        }
        
        internal static OperatingSystemInfo DetectLinux() {
            string name;
            System.Version version;
            if ((OperatingSystemInfo.TryReadOsRelease(out name, out version) == false)) {
                return null;
            }
            return new OperatingSystemInfo(name?.ToLowerInvariant(), name, version, OperatingSystemInfo.GetLinuxCodename(name, version));
        }
        
        internal static OperatingSystemInfo DetectMacOs() {
            System.Version version = OperatingSystemInfo.GetAppleVersion();
            if ((version != null)) {
                return new OperatingSystemInfo(mqergm.iuroxh(145543), mqergm.iuroxh(145554), version, OperatingSystemInfo.GetMacOsCodename(version));
            }
            return null;
        }
        
        internal static OperatingSystemInfo DetectIos() {
            System.Version version = OperatingSystemInfo.GetAppleVersion();
            if ((version != null)) {
                return new OperatingSystemInfo(mqergm.iuroxh(145573), mqergm.iuroxh(145599), version);
            }
            return null;
        }
        
        internal static OperatingSystemInfo DetectAndroid() {
            System.Version version = OperatingSystemInfo.GetAndroidVersion();
            if ((version == null)) {
                return null;
            }
            return new OperatingSystemInfo(mqergm.iuroxh(145610), mqergm.iuroxh(145631), version, OperatingSystemInfo.GetAndroidCodename(version));
        }
        
        internal static System.Version GetAndroidVersion() {
            return System.Environment.OSVersion.Version;
        }
        
        internal static bool TryReadOsRelease(out string name, out System.Version version) {
            name = null;
            version = null;
            string path = mqergm.iuroxh(145621);
            if ((System.IO.File.Exists(path) == false)) {
                return (mqergn.iuroxk(1) != 0);
            }
            string[] lines = System.IO.File.ReadAllLines(path);
            bool versionParsed = (mqergn.iuroxk(1) != 0);
            System.Collections.Generic.IEnumerable<string> relevantLines = System.Linq.Enumerable.Where(lines, (l) => (l.StartsWith(mqergm.iuroxh(146670), System.StringComparison.OrdinalIgnoreCase) 
                            || l.StartsWith(mqergm.iuroxh(146658), System.StringComparison.OrdinalIgnoreCase)));
            foreach (string line in relevantLines) {
                if (line.StartsWith(mqergm.iuroxh(145660), System.StringComparison.OrdinalIgnoreCase)) {
                    string nameValue = line.Substring(mqergn.iuroxk(4));
                    char[] nameTrimChars = new char[mqergn.iuroxk(5)];
                    nameTrimChars[mqergn.iuroxk(1)] = ((char)(mqergn.iuroxk(117)));
                    nameTrimChars[mqergn.iuroxk(0)] = ((char)(mqergn.iuroxk(122)));
                    string cleanedName = OperatingSystemInfo.Capitalize(nameValue.Trim(nameTrimChars).Replace(mqergm.iuroxh(145665), ""));
                    bool useDefaultName = (((cleanedName == null) 
                                || (cleanedName == string.Empty)) 
                                ? (mqergn.iuroxk(0) != 0)
                                : (mqergn.iuroxk(1) != 0));
                    name = (useDefaultName ? mqergm.iuroxh(145671) : cleanedName);
                }
                if (line.StartsWith(mqergm.iuroxh(145695), System.StringComparison.OrdinalIgnoreCase)) {
                    string versionValue = line.Substring(mqergn.iuroxk(43));
                    char[] versionTrimChars = new char[mqergn.iuroxk(5)];
                    versionTrimChars[mqergn.iuroxk(1)] = ((char)(mqergn.iuroxk(117)));
                    versionTrimChars[mqergn.iuroxk(0)] = ((char)(mqergn.iuroxk(122)));
                    string versionText = versionValue.Trim(versionTrimChars).Replace(mqergm.iuroxh(145665), "");
                    versionText = ((versionText == string.Empty) 
                                ? mqergm.iuroxh(145705)
                                : versionText);
                    if ((versionText.IndexOf(mqergm.iuroxh(145700), System.StringComparison.OrdinalIgnoreCase) < mqergn.iuroxk(1))) {
                        versionText = (versionText + mqergm.iuroxh(145722));
                    }
                    versionParsed = System.Version.TryParse(versionText, out version);
                }
            }
            return (((name == null) ? 1 : 0) == mqergn.iuroxk(1)) 
                        & versionParsed;
        }
        
        private static string GetWindowsCodename(System.Version version) {
            if ((version == null)) {
                return null;
            }
            switch ((version.Major - mqergn.iuroxk(2))) {
                case 0:
                    return mqergm.iuroxh(145742);
                case 1:
                    return mqergm.iuroxh(145733);
                case 2:
                    return mqergm.iuroxh(145769);
                case 3:
                    return mqergm.iuroxh(145776);
                case 4:
                    return mqergm.iuroxh(145781);
                case 5:
                    return mqergm.iuroxh(145807);
                case 6:
                    return mqergm.iuroxh(145810);
                case 7:
                    return mqergm.iuroxh(145843);
                case 8:
                    return mqergm.iuroxh(145871);
                case 9:
                    return mqergm.iuroxh(145887);
                case 10:
                    return mqergm.iuroxh(145917);
            }
            return null;
        }
        
        private static string GetLinuxCodename(string name, System.Version version) {
            if (((name == null) 
                        || (version == null))) {
                return null;
            }
            string distribution = name.ToLowerInvariant();
            if ((distribution == mqergm.iuroxh(146945))) {
                switch ((version.Major - mqergn.iuroxk(40))) {
                    case 5:
                        return mqergm.iuroxh(147000);
                    case 4:
                        return mqergm.iuroxh(146993);
                    case 3:
                        return mqergm.iuroxh(147031);
                    case 2:
                        return mqergm.iuroxh(147042);
                    case 1:
                        return mqergm.iuroxh(147068);
                    case 0:
                        return mqergm.iuroxh(147099);
                }
            }
            else if ((distribution == mqergm.iuroxh(146960))) {
                switch ((version.Major - mqergn.iuroxk(46))) {
                    case 0:
                        return mqergm.iuroxh(147093);
                    case 2:
                        return mqergm.iuroxh(147133);
                    case 4:
                        return mqergm.iuroxh(147138);
                    case 5:
                        return mqergm.iuroxh(147157);
                    case 6:
                        return mqergm.iuroxh(147171);
                    case 7:
                        return mqergm.iuroxh(147413);
                }
            }
            return null;
        }
        
        internal static System.Version GetAppleVersion() {
            return System.Environment.OSVersion.Version;
        }
        
        private static string GetMacOsCodename(System.Version version) {
            switch ((version.Major - mqergn.iuroxk(42))) {
                case 4:
                    return mqergm.iuroxh(147436);
                case 3:
                    return mqergm.iuroxh(147431);
                case 2:
                    return mqergm.iuroxh(147455);
                case 1:
                    return mqergm.iuroxh(147444);
                case 0:
                    switch (version.Minor) {
                        case 15:
                            return mqergm.iuroxh(146447);
                        case 14:
                            return mqergm.iuroxh(146436);
                        case 13:
                            return mqergm.iuroxh(146463);
                        case 12:
                            return mqergm.iuroxh(146474);
                        case 11:
                            return mqergm.iuroxh(146477);
                        case 10:
                            return mqergm.iuroxh(146491);
                        case 9:
                            return mqergm.iuroxh(146480);
                        case 8:
                            return mqergm.iuroxh(146510);
                        case 7:
                            return mqergm.iuroxh(146523);
                        case 6:
                            return mqergm.iuroxh(146524);
                        case 5:
                            return mqergm.iuroxh(146536);
                        case 4:
                            return mqergm.iuroxh(146528);
                        case 3:
                            return mqergm.iuroxh(146554);
                        case 2:
                            return mqergm.iuroxh(146546);
                        case 1:
                            return mqergm.iuroxh(146549);
                        case 0:
                            return mqergm.iuroxh(146574);
                    }
                    break;
            }
            return null;
        }
        
        private static string GetAndroidCodename(System.Version version) {
            return null;
        }
        
        private static string Capitalize(string text) {
            if ((text.Length > mqergn.iuroxk(1))) {
                return (char.ToUpperInvariant(text[mqergn.iuroxk(1)]).ToString() + text.Substring(mqergn.iuroxk(0)).ToLowerInvariant());
            }
            return text.ToUpperInvariant();
        }
        
        public static OperatingSystemInfo.PlatformKind DetectPlatform() {
            if ((mqeqsq.xmgfvm() 
                        || mqeqsq.xmgfvn())) {
                return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(16)));
            }
            if (mqeqsq.xmgfvl()) {
                return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(5)));
            }
            string rootDirectory = System.Environment.GetEnvironmentVariable(mqergm.iuroxh(146566));
            if ((((string.IsNullOrEmpty(rootDirectory) == false) 
                        && rootDirectory.Contains(mqergm.iuroxh(146585))) 
                        && System.IO.Directory.Exists(rootDirectory))) {
                return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(1)));
            }
            if (System.IO.File.Exists(mqergm.iuroxh(146591))) {
                string content = System.IO.File.ReadAllText(mqergm.iuroxh(146591));
                if (content.StartsWith(mqergm.iuroxh(146599), System.StringComparison.OrdinalIgnoreCase)) {
                    return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(0)));
                }
                return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(2)));
            }
            if (System.IO.File.Exists(mqergm.iuroxh(146617))) {
                if ((OperatingSystemInfo.DetectMacOs() != null)) {
                    return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(4)));
                }
                return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(2)));
            }
            return ((OperatingSystemInfo.PlatformKind)(mqergn.iuroxk(2)));
        }
        
        public enum PlatformKind {
            
            Android = 0,
            
            Linux = 1,
            
            Windows = 2,
            
            MacOs = 3,
            
            Ios = 4,
            
            Unknown = 5,
        }
    }
}
