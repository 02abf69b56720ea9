/*
 * Chooses a serializer for a payload string and offers static helpers for working with serialized
 * payloads. Create picks one of two concrete serializers by a format check. Deserialize returns
 * failures as a result instead of throwing, and stamps the payload's data onto the result in
 * either case. Failed results can be merged into one exception. Other helpers resolve a type's
 * display name, reject unsupported managed code blocks and wrap a type's resource bytes in a
 * stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for serializers that turn values into serialized payloads and back.
    /// </summary>
    internal abstract partial class PayloadSerializer
    {
        /// <summary>
        /// Backing field for Instance; only that property reads or writes it in this class.
        /// </summary>
        private InstanceInfo instance;

        /// <summary>
        /// Sub-classes must override this method to serialize the payload.
        /// </summary>
        /// <returns>The serialized payload.</returns>
        public abstract SerializedPayload Serialize(string name, TypeResolver resolver, Type type, object value);

        /// <summary>
        /// Creates the serializer that handles the given format.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// Thrown if <paramref name="payload"/> is <c>null</c>.
        /// </exception>
        public static PayloadSerializer Create(string payload)
        {
            if (payload == null)
                throw new System.ArgumentNullException("payload");

            // The result is always a new SimplePayloadSerializer or ExtendedPayloadSerializer,
            // depending on IsSimpleFormat; the payload string itself is not kept.
            return IsSimpleFormat(payload)
                ? (PayloadSerializer)new SimplePayloadSerializer()
                : new ExtendedPayloadSerializer();
        }

        public InstanceInfo Instance
        {
            get => instance;

            set => instance = value;
        }

        /// <summary>
        /// Attempt to re-construct an instance from the given payload.
        /// </summary>
        /// <remarks>
        /// If an error occurs during re-construction, the result holds the underlying exception.
        /// </remarks>
        public static DeserializationResult Deserialize(SerializedPayload payload, TypeResolver typeResolver, Type targetType, object codeContext)
        {
            DeserializationResult result = null;

            try
            {
                result = DeserializeCore(payload, typeResolver, targetType, codeContext);
            }
            catch (Exception ex)
            {
                // Any exception from DeserializeCore becomes a result, so callers of Deserialize
                // do not see it thrown.
                result = DeserializationResult.FromException(ex);
            }
            finally
            {
                // This runs after both the success path and the catch path, so every returned
                // result carries the payload's data.
                result.SourceData = payload.Data;
            }

            return result;
        }

        public static string GetTypeName(Type type)
        {
            string typeName = null;
            TypeDescriptionProvider provider = TypeDescriptor.GetProvider(type);
            if (provider != null)
            {
                ICustomTypeDescriptor typeDescriptor = provider.GetTypeDescriptor(type);
                if (typeDescriptor != null)
                {
                    typeName = typeDescriptor.GetClassName();
                }
            }

            // An empty class name from the descriptor counts as none, so the method falls back to
            // the type's FullName.
            if (!string.IsNullOrEmpty(typeName))
            {
                return typeName;
            }

            return type.FullName;
        }

        public static Exception CreateAggregateException(List<DeserializationResult> results)
        {
            var errors = new List<ErrorInfo>();
            // Each result contributes one ErrorInfo, and the input order is kept.
            foreach (var serializer in results)
            {
                errors.Add(serializer.GetError());
            }

            return new DeserializationException(errors);
        }

        public static void EnsureSupported(CodeBlock code)
        {
            var managedCode = code as ManagedCodeBlock;
            // Only managed code blocks are checked; any other block, or null, passes without an
            // exception.
            if (managedCode != null)
            {
                if (!managedCode.IsSupported)
                {
                    throw ErrorFactory.Default.CreateNotSupported(null);
                }
            }
        }

        public static ResourceStream GetResourceStream(Type type)
        {
            if (type == null)
            {
                // A null type and missing resource bytes both give null, not an empty stream.
                return null;
            }

            var resourceData = ResourceLoader.GetResourceBytes(type);

            ResourceStream resourceStream = null;
            if (resourceData != null)
            {
                resourceStream = ResourceStream.FromBytes(resourceData);
            }

            return resourceStream;
        }
    }

}
