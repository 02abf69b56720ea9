using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Grpc.Core;

namespace Iron.Pdf.Extensions
{
    internal static class EngineService
    {
        private static readonly string ServiceName = emitvg.tsmsuy(16350);

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Marshaller<emithj> RequestMarshaller = Marshallers.Create<emithj>(SerializeMessage, context => DeserializeMessage(context, emithj.lfavcl));

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Marshaller<emithk> ResponseMarshaller = Marshallers.Create<emithk>(SerializeMessage, context => DeserializeMessage(context, emithk.xndsyf));

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Method<emithj, emithk> UnaryMethod = new Method<emithj, emithk>(MethodType.Unary, ServiceName, emitvg.tsmsuy(16366), RequestMarshaller, ResponseMarshaller);

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Method<emithj, emithk> StreamingMethod = new Method<emithj, emithk>(MethodType.ServerStreaming, ServiceName, emitvg.tsmsuy(16352), RequestMarshaller, ResponseMarshaller);

        public static ServiceDescriptor Descriptor => emithi.afunbz.Services[0];

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static void SerializeMessage(IMessage message, SerializationContext context)
        {
            if (message is IBufferMessage)
            {
                context.SetPayloadLength(message.CalculateSize());
                MessageExtensions.WriteTo(message, context.GetBufferWriter());
                context.Complete();
                return;
            }
            context.Complete(MessageExtensions.ToByteArray(message));
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static T DeserializeMessage<T>(DeserializationContext context, MessageParser<T> parser) where T : IMessage<T>
        {
            if (MessageCache<T>.IsBufferMessage)
            {
                return parser.ParseFrom(context.PayloadAsReadOnlySequence());
            }
            return parser.ParseFrom(context.PayloadAsNewBuffer());
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        public static ServerServiceDefinition BindService(ServiceBase serviceImpl)
        {
            return ServerServiceDefinition.CreateBuilder()
                .AddMethod(UnaryMethod, new UnaryServerMethod<emithj, emithk>(serviceImpl.Execute))
                .AddMethod(StreamingMethod, new ServerStreamingServerMethod<emithj, emithk>(serviceImpl.ExecuteStream))
                .Build();
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        public static void BindService(ServiceBinderBase serviceBinder, ServiceBase serviceImpl)
        {
            serviceBinder.AddMethod(UnaryMethod, serviceImpl == null ? null : new UnaryServerMethod<emithj, emithk>(serviceImpl.Execute));
            serviceBinder.AddMethod(StreamingMethod, serviceImpl == null ? null : new ServerStreamingServerMethod<emithj, emithk>(serviceImpl.ExecuteStream));
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static class MessageCache<T>
        {
            public static readonly bool IsBufferMessage = typeof(IBufferMessage).GetTypeInfo().IsAssignableFrom(typeof(T));
        }

        [BindServiceMethod(typeof(EngineService), "BindService")]
        public abstract class ServiceBase
        {
            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Task<emithk> Execute(emithj request, ServerCallContext context)
            {
                throw new RpcException(new Status(StatusCode.Unimplemented, ""));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Task ExecuteStream(emithj request, IServerStreamWriter<emithk> responseStream, ServerCallContext context)
            {
                throw new RpcException(new Status(StatusCode.Unimplemented, ""));
            }
        }

        public class ServiceClient : ClientBase<ServiceClient>
        {
            [GeneratedCode("grpc_csharp_plugin", null)]
            public ServiceClient(ChannelBase channel) : base(channel)
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public ServiceClient(CallInvoker callInvoker) : base(callInvoker)
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            protected ServiceClient() : base()
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            protected ServiceClient(ClientBaseConfiguration configuration) : base(configuration)
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual emithk Execute(emithj request, Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
            {
                return Execute(request, new CallOptions(headers, deadline, cancellationToken));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual emithk Execute(emithj request, CallOptions options)
            {
                return CallInvoker.BlockingUnaryCall(UnaryMethod, null, options, request);
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncUnaryCall<emithk> ExecuteAsync(emithj request, Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
            {
                return ExecuteAsync(request, new CallOptions(headers, deadline, cancellationToken));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncUnaryCall<emithk> ExecuteAsync(emithj request, CallOptions options)
            {
                return CallInvoker.AsyncUnaryCall(UnaryMethod, null, options, request);
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncServerStreamingCall<emithk> ExecuteStream(emithj request, Metadata headers = null, DateTime? deadline = null, CancellationToken cancellationToken = default)
            {
                return ExecuteStream(request, new CallOptions(headers, deadline, cancellationToken));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncServerStreamingCall<emithk> ExecuteStream(emithj request, CallOptions options)
            {
                return CallInvoker.AsyncServerStreamingCall(StreamingMethod, null, options, request);
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            protected override ServiceClient NewInstance(ClientBaseConfiguration configuration)
            {
                return new ServiceClient(configuration);
            }
        }
    }
}
