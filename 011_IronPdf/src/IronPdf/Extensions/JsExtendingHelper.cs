/*
 * Finds and caches the JavaScript definition object for a CLR type and uses it to export an
 * instance. GetJsData checks _definitions first. On a miss it reads JsBaseAttribute from the type,
 * then reuses a cached host of the attribute's definition type or creates one with Activator.
 * SetConverter records the result, including null when the type has no attribute. Both static
 * dictionaries are created lazily and shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using IronPdf.Extensions.JavaScript;

namespace IronPdf.Extensions
{
    internal sealed class JsExtendingHelper
    {
        /// <summary>
        /// Results per type; a null value records that the type has no attribute, so the reflection
        /// lookup runs only once per type.
        /// </summary>
        private static Dictionary<Type, object> _definitions;
        /// <summary>
        /// Keyed by each definition's runtime type, so several CLR types that name the same host
        /// type share one instance.
        /// </summary>
        private static Dictionary<Type, JsInstance> _hosts;

        private static JsInstance GetDefinitionI(Type type)
        {
            object definition;
            return _definitions != null && _definitions.TryGetValue(type, out definition)
                ? (JsInstance) definition
                : null;
        }

        private static bool HasDefinition(Type type)
        {
            return _definitions != null && _definitions.ContainsKey(type);
        }

        private static JsInstance GetHostI(Type type)
        {
            JsInstance host;
            return _hosts != null && _hosts.TryGetValue(type, out host) ? host : null;
        }

        private static void SetConverter(Type type, JsInstance definition)
        {
            if (_definitions == null) _definitions = new Dictionary<Type, object>();

            _definitions[type] = definition;

            if (definition == null) return;

            if (_hosts == null) _hosts = new Dictionary<Type, JsInstance>();

            _hosts[definition.GetType()] = definition;
        }

        public static JsData GetJsData(string identifier, JsContext resources, Type type, object instance)
        {
            var d = GetDefinitionI(type);
            if (d == null)
                if (!HasDefinition(type))
                {
                    var attr = (JsBaseAttribute) type.GetTypeInfo()
                        .GetCustomAttribute(typeof(JsBaseAttribute), false);
                    if (attr != null)
                    {
                        var hostType = (Type) attr.Definition;
                        // Activator.CreateInstance needs a public parameterless constructor on the
                        // host type, and the cast requires the type to derive from JsInstance.
                        d = GetHostI(hostType) ?? (JsInstance) Activator.CreateInstance(hostType);
                    }

                    SetConverter(type, d);
                }

            // Returns null, not an exception, when the type has no definition.
            return d?.Export(identifier, type, instance);
        }
    }
}
