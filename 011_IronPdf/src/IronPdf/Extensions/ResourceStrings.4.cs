/*
 * Looks up localized strings from the resource type's manifest resources and formats messages from
 * them. Strings come through a lazily created ResourceManager. When UsingResourceKeys reports
 * true, the Format overloads join the format text and its arguments with a separator instead of
 * substituting them into placeholders. The pool code uses BufferNotFromPool as the message for a
 * rejected array.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0428
#pragma warning disable 0162
#pragma warning disable 1591

namespace IronPdf.Extensions {
    static class ResourceStrings {
        /// <summary>
        /// Cache for the manager; stays null until Manager is first read.
        /// </summary>
        static ResourceManager resourceManager;
        static ResourceManager Manager {
            get {
                // Reads the cached manager and builds one from ResourceType only on first use,
                // then reuses it for later lookups.
                ResourceManager manager = resourceManager;
                if (manager == null) {
                    manager = new ResourceManager(ResourceType);
                    resourceManager = manager;
                }

                return manager;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool UsingResourceKeys()=>lmbyhb.ykscjw(0) != 0;
        /// <summary>
        /// Returns the resource string for resourceKey, or null when the manifest resource is
        /// missing, because that exception is swallowed. When a non-null defaultString is given and
        /// the lookup returns the key text itself, the default is returned instead. For example,
        /// key "K" that resolves to "K" with default "d" yields "d".
        /// </summary>
        internal static string GetResourceString(string resourceKey, string defaultString) {
            string resourceString = null;
            try {
                resourceString = Manager.GetString(resourceKey);
            }
            catch (MissingManifestResourceException) {
            }

            if (defaultString != null && resourceKey.Equals(resourceString, StringComparison.Ordinal)) {
                return defaultString;
            }

            return resourceString;
        }
        /// <summary>
        /// If args is null, the format is returned as is and placeholders are left untouched.
        /// Otherwise the arguments are either substituted or appended after a separator, depending
        /// on UsingResourceKeys.
        /// </summary>
        internal static string Format(string resourceFormat, params object[] args) {
            if (args != null) {
                if (UsingResourceKeys()) {
                    return resourceFormat + string.Join(lmbyha.ykscjw(437166), args);
                }

                return string.Format(resourceFormat, args);
            }

            return resourceFormat;
        }
        /// <summary>
        /// The one-, two- and three-argument overloads avoid the params array allocation. In
        /// resource-key mode they still build a small array so that string.Join can put the format
        /// first and the values after it.
        /// </summary>
        internal static string Format(string resourceFormat, object p1) {
            if (UsingResourceKeys()) {
                string separator = lmbyha.ykscjw(437163);
                object[] values = new object[]{ resourceFormat, p1 };
                return string.Join(separator, values);
            }

            return string.Format(resourceFormat, p1);
        }
        internal static string Format(string resourceFormat, object p1, object p2) {
            if (UsingResourceKeys()) {
                string separator = lmbyha.ykscjw(437160);
                object[] values = new object[]{ resourceFormat, p1, p2 };
                return string.Join(separator, values);
            }

            return string.Format(resourceFormat, p1, p2);
        }
        internal static string Format(string resourceFormat, object p1, object p2, object p3) {
            if (UsingResourceKeys()) {
                string separator = lmbyha.ykscjw(437157);
                object[] values = new object[]{ resourceFormat, p1, p2, p3 };
                return string.Join(separator, values);
            }

            return string.Format(resourceFormat, p1, p2, p3);
        }
        internal static Type ResourceType {
            get {
                return resourceType;
            }
        }
        /// <summary>
        /// Passes a null default, so the result is whatever the lookup yields, including null.
        /// </summary>
        internal static string BufferNotFromPool {
            get {
                return GetResourceString(lmbyha.ykscjw(437154), (string)null);
            }
        }
        static readonly Type resourceType=typeof(lmbwjl);
    }
}
