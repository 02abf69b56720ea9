/*
 * Picks a serializer implementation from a type's full name and validates a context value through
 * a fixed sequence of checks. The sequence is a date limit, an allowed-type list and then each
 * rule, and it returns the first failing result. Exceptions raised during validation are turned
 * into results rather than thrown, and every result is stamped with the context's raw value.
 * Helper methods resolve a type's display name, merge result errors into one exception and copy
 * embedded data for a type onto unlocked targets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IronPdf.Internal;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract extension serializer class
    /// </summary>
    internal abstract class XmlExtensionSerializer
    {
        #region Properties

        /// <summary>Gets or sets the serialization context.</summary>
        /// <value>The serialization context.</value>
        public ExtensionSerializationContext ExtensionSerializationContext { get; set; } = null;
        #endregion

        #region Methods

        /// <summary>
        /// Creates the context value for the given text.
        /// </summary>
        public abstract ContextValue CreateContextValue(string value,
            SerializationContext serializationContext,
            Type extensionSerializerSurrogate,
            object surrogateSelectorContext);

        /// <summary>
        /// Returns an extension serializer instance.
        /// </summary>
        /// <param name="fullName">The type full name.</param>
        /// <returns>The <see cref="XmlExtensionSerializer"/> instance.</returns>
        public static XmlExtensionSerializer Create(string fullName)
        {
            // Only null is rejected here; an empty name reaches IsTrimmedDownExtension, which
            // returns false, so it gets XmlExtensionSerializerImpl.
            if (fullName is null)
            {
                throw new ArgumentNullException(nameof(fullName));
            }


            // For example "IronPdf.Extensions.TrimmedDownExtension`1" or
            // "Outer+TrimmedDownExtensionContextSurrogate" gets XmlObjectExtensionSerializer; any
            // other name gets the general implementation.
            if (IsTrimmedDownExtension(fullName))
            {
                return new XmlObjectExtensionSerializer();
            }

            return new XmlExtensionSerializerImpl();
        }


        /// <summary>
        /// Returns if type name is one of the  custom TrimmedDownExtension object types
        /// </summary>
        /// <param name="fullName">The type full name.</param>
        public static bool IsTrimmedDownExtension(string fullName)
        {
            if (string.IsNullOrEmpty(fullName))
            {
                return false;
            }

            //Check for the TrimmedDownExtension patterns
            var typeName = fullName.Trim();
            // The name is trimmed first so surrounding whitespace cannot defeat the match. The
            // trailing backtick matches generic type names, whose arity follows it.
            if (typeName.StartsWith("IronPdf.Extensions.TrimmedDownExtension`"))
            {
                return true;
            }

            // The "+" prefix matches a nested type of that name inside any outer type.
            if (typeName.EndsWith("+TrimmedDownExtensionContextSurrogate"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validates the context value and returns the result.
        /// </summary>
        public static XmlSerializationResult ObjectFromContext(ContextValue contextValue,
            SerializationContext serializationContext,
            Type extensionSerializerSurrogate,
            object surrogateSelectorContext)
        {
            // Any exception from the checks becomes a failure result instead of propagating to the
            // caller.
            XmlSerializationResult result = null;
            try
            {
                result = ObjectFromContextInternal(contextValue,
                    serializationContext,
                    extensionSerializerSurrogate,
                    surrogateSelectorContext);

            }
            catch (Exception ex)
            {
                result = XmlSerializationResult.FromException(ex);
            }
            finally
            {
                // Runs on both the success and the failure path, so RootName is set to the raw
                // value, which may be null even though the checks use an empty string.
                result.RootName = contextValue.Value;
            }

            return result;
        }

        private static XmlSerializationResult ObjectFromContextInternal(ContextValue contextValue,
            SerializationContext serializationContext,
            Type extensionSerializerSurrogate,
            object surrogateSelectorContext)
        {
            // A null value is checked as an empty string so ParsedValue always receives a string.
            string value = contextValue.Value;
            if (value is null)
            {
                value = string.Empty;
            }

            // The date limit is applied only when the context carries a date.
            if (contextValue.Date.HasValue)
            {
                DateTime date = contextValue.Date.Value;
                var parsedValue = new ParsedValue(value);

                // The SkipChecks option is consulted only when settings exist and are enabled, and
                // only for dated contexts. It returns Skipped before the date, type and rule
                // checks run.
                if (serializationContext.Settings != null && serializationContext.Settings.Enabled)
                {
                    var options = (SerializationOptions)serializationContext.GetService(typeof(SerializationOptions));
                    if (options != null && options.SkipChecks)
                    {
                        return XmlSerializationResults.Skipped;
                    }
                }

                // A timestamp later than the date fails with DateExceeded; an equal timestamp
                // passes.
                if (parsedValue.Timestamp > date)
                {
                    return XmlSerializationResults.DateExceeded;
                }
            }

            // Type filtering applies only when there is a surrogate and a non-empty name list;
            // otherwise every type passes this step.
            if (extensionSerializerSurrogate != null && contextValue.TypeNames != null && contextValue.TypeNames.Count > 0)
            {
                bool found = false;
                string typeName = GetTypeName(extensionSerializerSurrogate);
                foreach (string name in contextValue.TypeNames)
                {
                    // Matching ignores case under the current culture. A name passes if it equals
                    // either the string from PropertyAnalysis.GetString or the surrogate's
                    // resolved name.
                    if (name.Equals(PropertyAnalysis.GetString(108688, 990), StringComparison.CurrentCultureIgnoreCase)
                        || name.Equals(typeName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    return XmlSerializationResults.TypeNotAllowed;
                }
            }

            if (contextValue.Rules != null)
            {
                // Rules run in list order, and the first non-success result is returned, so later
                // rules are not evaluated.
                foreach (ContextRule rule in contextValue.Rules)
                {
                    RuleOutcome outcome = rule.Evaluate(serializationContext, extensionSerializerSurrogate, surrogateSelectorContext);
                    XmlSerializationResult result = XmlSerializationResult.FromRule(rule, outcome);
                    if (!result.IsSuccess())
                    {
                        return result;
                    }
                }
            }

            // Reached only when every check that applied has passed.
            return XmlSerializationResults.Success;
        }

        /// <summary>
        /// Returns the class name of the type, or its full name when none is described.
        /// </summary>
        /// <param name="type">The type.</param>
        public static string GetTypeName(Type type)
        {
            string name = null;
            // A registered TypeDescriptor provider can supply its own class name. A null or empty
            // name falls back to Type.FullName.
            TypeDescriptionProvider provider = TypeDescriptor.GetProvider(type);
            if (provider != null)
            {
                ICustomTypeDescriptor descriptor = provider.GetTypeDescriptor(type);
                if (descriptor != null)
                {
                    name = descriptor.GetClassName();
                }
            }

            if (string.IsNullOrEmpty(name))
            {
                name = type.FullName;
            }

            return name;
        }

        /// <summary>
        /// Combines the errors of the given results into one exception.
        /// </summary>
        public static Exception CreateException(List<XmlSerializationResult> results)
        {
            // Produces one error per result, in input order; an empty list yields an exception
            // that holds no errors.
            var errors = new List<SerializationError>();
            foreach (XmlSerializationResult result in results)
            {
                errors.Add(result.ToError());
            }

            return new XmlSerializationException(errors);
        }

        /// <summary>
        /// Attaches the data embedded for the type to the target, unless it is locked.
        /// </summary>
        public static void AttachData(SerializationTarget target, Type type)
        {
            // A null type does nothing and leaves the target untouched.
            if (type == null)
            {
                return;
            }

            // Only SerializedData targets that are not locked receive data; other targets are
            // ignored. ReadData may throw here.
            if ((object)target is SerializedData data && !data.IsLocked)
            {
                data.Data = ReadData(type);
            }
        }

        private static byte[] ReadData(Type type)
        {
            // Missing embedded bytes raise the MissingData result as an exception. Otherwise the
            // stored bytes are parsed by SerializedDataReader, and only its Data payload is
            // returned.
            byte[] bytes = EmbeddedData.Read(type);
            if (bytes == null)
            {
                throw XmlSerializationResults.MissingData.ToException(null);
            }

            return SerializedDataReader.Read(bytes).Data;
        }

        /// <summary>
        /// Protected so that only subclasses can be instantiated; callers go through Create to pick
        /// one.
        /// </summary>
        protected XmlExtensionSerializer()
        {
        }

        #endregion Methods
    }
}
