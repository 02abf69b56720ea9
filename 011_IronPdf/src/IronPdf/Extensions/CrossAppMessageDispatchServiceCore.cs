/*
 * Finds a named cross-app message service that passes validation. Each lookup builds an interlink
 * around a private reader, which asks the owner's binary serializer for messages and text
 * serializers and, when that yields nothing, raises MessageReceived or MessageAvailable so
 * handlers can supply them. Service then picks a text serializer, checks that it supports the
 * server type and is compatible with the interlink's format and version, and returns the first
 * filtered service that validates against MessageStorage. Validation failures are collected and
 * thrown together, and IsServiceAvailable turns any exception from this path into false.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal sealed class CrossAppMessageDispatchServiceCore : CrossAppMessageDispatchServiceBase, ICrossAppMessageDispatchService
    {
        /// <summary>
        /// A null value makes the getter load the provider's default storage and cache it here, so
        /// assigning null brings the fallback back on the next read.
        /// </summary>
        private CrossAppMessageStorage messageStorage;

        public event EventHandler<CrossAppMessageReceivedEventArgs> MessageReceived;
        public event EventHandler<CrossAppMessageAvailableEventArgs> MessageAvailable;

        public CrossAppBinarySerializer BinaryOperationsEncoding { get; set; }
        public CrossAppTextSerializer TextOperationsEncoding { get; set; }

        /// <summary>
        /// Gets the storage used to validate services; falls back to the default storage.
        /// </summary>
        public CrossAppMessageStorage MessageStorage
        {
            get
            {
                if (messageStorage == null)
                {
                    messageStorage = CrossAppMessageStorageProvider.Instance.DefaultStorage;
                }

                return messageStorage;
            }
            set
            {
                messageStorage = value;
            }
        }

        /// Default constructor.
        ///
        public CrossAppMessageDispatchServiceCore()
        {

        }

        protected void OnMessageReceived(CrossAppMessageReceivedEventArgs e)
        {
            // With no subscribers this does nothing, so the event args keep their initial values
            // and the reader gets whatever those are.
            MessageReceived?.Invoke(this, e);
        }

        internal void RaiseMessageReceived(CrossAppMessageReceivedEventArgs e)
        {
            OnMessageReceived(e);
        }

        protected void OnMessageAvailable(CrossAppMessageAvailableEventArgs e)
        {
            MessageAvailable?.Invoke(this, e);
        }

        internal void RaiseMessageAvailable(CrossAppMessageAvailableEventArgs e)
        {
            OnMessageAvailable(e);
        }

        /// <summary>
        /// Check if the service is available.
        /// </summary>
        public bool IsServiceAvailable(string serviceTypeName, Type serverType = null, object additionalData = null)
        {
            // Every exception is caught here, including the ArgumentNullException for a null name,
            // so callers cannot tell a bad argument from a missing service.
            try
            {
                return Service(serviceTypeName, serverType, additionalData) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Finds the first service of the given name that passes validation.
        /// </summary>
        /// <param name="serviceTypeName">Name of the service type.</param>
        /// <param name="serverType">Type of the service provider server.</param>
        public CrossAppMessageService Service(string serviceTypeName, Type serverType = null, object additionalData = null)
        {
            if (serviceTypeName == null)
            {
                throw new ArgumentNullException(nameof(serviceTypeName));
            }

            // A fresh interlink is built on each call, and the reader inside it captures this
            // call's serverType and additionalData for the event fallbacks.
            var interlink = new CrossAppServiceInterlink(new CrossAppMessageDispatchServiceInterposeCore(this, serverType, additionalData));

            // The service is requested before the interlink's default text serializer, format,
            // version and service list are read below.
            interlink.RequestService(serviceTypeName);

            CrossAppTextSerializer textSerializer = TextOperationsEncoding;

            // A configured TextOperationsEncoding takes precedence, and the interlink's default is
            // used only when none is set.
            if (textSerializer == null)
            {
                textSerializer = interlink.DefaultTextSerializer;
            }

            if (textSerializer == null)
            {
                throw CrossAppServiceRequestFailures.MissingTextSerializer.ToException(null);
            }

            TextOperationsEncoding = interlink.DefaultTextSerializer;

            // serverType may be null here, because it is optional on both public methods.
            CrossAppServiceValidation.EnsureSupportsType(textSerializer, serverType);

            if (!textSerializer.IsCompatible(interlink.SerializerFormat, interlink.SerializerVersion))
            {
                throw CrossAppServiceRequestFailures.IncompatibleTextSerializer.ToException(null);
            }

            CrossAppMessageStorage storage = MessageStorage;
            var failures = new List<CrossAppServiceValidationResult>();

            // Services are validated in the order the filter returns them, and the loop stops at
            // the first valid one, so services after it are never validated.
            foreach (CrossAppMessageService service in CrossAppServiceFilter.Filter(interlink.Services, serverType))
            {
                CrossAppServiceValidationResult result = CrossAppServiceValidation.Validate(service, storage, serverType, additionalData);

                if (result.IsValid())
                {
                    return service;
                }

                failures.Add(result);
            }

            // For example, one failed service rethrows its own exception and three failures become
            // one aggregate, while an empty filtered list skips the loop and reaches
            // MissingService.
            if (failures.Count == 1)
            {
                throw failures[0].ToException(null);
            }

            if (failures.Count > 1)
            {
                throw CrossAppServiceValidation.CreateAggregateException(failures);
            }

            throw CrossAppServiceRequestFailures.MissingService.ToException(null);
        }

        /// <summary>
        /// Asks the owner's serializer first and falls back to the owner's event handlers.
        /// </summary>
        private sealed class CrossAppMessageDispatchServiceInterposeCore : CrossAppBinarySerializerBase
        {
            /// <summary>
            /// These are set once in the constructor and read by both overrides, so one reader
            /// instance serves a single Service call.
            /// </summary>
            private CrossAppMessageDispatchServiceCore owner;
            private Type serverType;
            private object additionalData;

            public CrossAppMessageDispatchServiceInterposeCore(CrossAppMessageDispatchServiceCore owner, Type serverType, object additionalData)
            {
                if (owner == null)
                {
                    throw new ArgumentNullException(nameof(owner));
                }

                this.owner = owner;
                this.serverType = serverType;
                this.additionalData = additionalData;
            }

            /// <summary>
            /// The serializer's message is kept only if it is non-null. Otherwise a new event
            /// argument for this name is raised and whatever a handler set on Message is returned,
            /// which may still be null.
            /// </summary>
            public override CrossAppMessage ReadMessage(string name)
            {
                CrossAppMessage message = null;
                CrossAppBinarySerializer serializer = owner.BinaryOperationsEncoding;

                if (serializer != null)
                {
                    message = serializer.ReadMessage(name);
                }

                if (message == null)
                {
                    var args = new CrossAppMessageReceivedEventArgs(name);
                    owner.RaiseMessageReceived(args);
                    message = args.Message;
                }

                return message;
            }

            /// <summary>
            /// This works the same way as ReadMessage, but it asks GetTextSerializer first and
            /// falls back to MessageAvailable handlers that set TextSerializer.
            /// </summary>
            public override CrossAppTextSerializer ReadTextSerializer(string name)
            {
                CrossAppTextSerializer textSerializer = null;
                CrossAppBinarySerializer serializer = owner.BinaryOperationsEncoding;

                if (serializer != null)
                {
                    textSerializer = serializer.GetTextSerializer(name);
                }

                if (textSerializer == null)
                {
                    var args = new CrossAppMessageAvailableEventArgs(name);
                    owner.RaiseMessageAvailable(args);
                    textSerializer = args.TextSerializer;
                }

                return textSerializer;
            }
        }
    }
}
