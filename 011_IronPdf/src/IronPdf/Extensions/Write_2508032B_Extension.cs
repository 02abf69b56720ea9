/*
 * Looks up message text through a ResourceManager built from the ggaifn type on first use and then
 * cached. When UsingResourceKeys is false, the Format overloads use string.Format; when it is
 * true, they join the format and its arguments with a separator. Bucket.Return in
 * ConfigurableBufferPool takes its exception text from BufferNotFromPool.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class ResourceStrings
    {
        private static ResourceManager s_resourceManager;

        private static ResourceManager ResourceManager
        {
            get
            {
                // The cache is read once into a local and stored without a lock, so racing first
                // calls may each build a manager, and the later store replaces the earlier one.
                ResourceManager manager = s_resourceManager;
                if (manager == null)
                {
                    manager = new ResourceManager(ResourceType);
                    s_resourceManager = manager;
                }

                return manager;
            }
        }

        /// <summary>
        /// The result is ggakdd.aibjvo(0) tested against zero, and every Format overload branches
        /// on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys()
        {
            return ggakdd.aibjvo(0) != 0;
        }

        internal static string GetResourceString(string resourceKey, string defaultString)
        {
            string resourceString = null;
            // A missing resource set is swallowed and leaves resourceString null.
            try
            {
                resourceString = ResourceManager.GetString(resourceKey);
            }
            catch (MissingManifestResourceException)
            {
            }

            // A default replaces the result only when the lookup echoed the key back. If the
            // lookup gave null, Equals is false and the method returns null even when a default
            // was supplied.
            if (defaultString != null && resourceKey.Equals(resourceString, (StringComparison)ggakdd.aibjvo(13)))
            {
                return defaultString;
            }

            return resourceString;
        }

        internal static string Format(string resourceFormat, params object[] args)
        {
            if (args == null)
            {
                return resourceFormat;
            }

            if (UsingResourceKeys())
            {
                // In key mode the arguments are appended after the format with a separator rather
                // than substituted into placeholders.
                return resourceFormat + string.Join(ggakdc.aibjvo(402234), args);
            }

            return string.Format(resourceFormat, args);
        }

        internal static string Format(string resourceFormat, object p1)
        {
            if (UsingResourceKeys())
            {
                object[] values = new object[ggakdd.aibjvo(2)];
                values[ggakdd.aibjvo(0)] = resourceFormat;
                values[ggakdd.aibjvo(1)] = p1;
                return string.Join(ggakdc.aibjvo(402231), values);
            }

            return string.Format(resourceFormat, p1);
        }

        internal static string Format(string resourceFormat, object p1, object p2)
        {
            if (UsingResourceKeys())
            {
                object[] values = new object[ggakdd.aibjvo(3)];
                values[ggakdd.aibjvo(0)] = resourceFormat;
                values[ggakdd.aibjvo(1)] = p1;
                values[ggakdd.aibjvo(2)] = p2;
                return string.Join(ggakdc.aibjvo(402224), values);
            }

            return string.Format(resourceFormat, p1, p2);
        }

        internal static string Format(string resourceFormat, object p1, object p2, object p3)
        {
            if (UsingResourceKeys())
            {
                object[] values = new object[ggakdd.aibjvo(13)];
                values[ggakdd.aibjvo(0)] = resourceFormat;
                values[ggakdd.aibjvo(1)] = p1;
                values[ggakdd.aibjvo(2)] = p2;
                values[ggakdd.aibjvo(3)] = p3;
                return string.Join(ggakdc.aibjvo(402189), values);
            }

            return string.Format(resourceFormat, p1, p2, p3);
        }

        internal static Type ResourceType
        {
            get
            {
                return s_resourceType;
            }
        }

        internal static string BufferNotFromPool
        {
            get
            {
                // With a null default, the raw lookup result is returned, which is null when the
                // resource is missing.
                return GetResourceString(ggakdc.aibjvo(402190), null);
            }
        }

        /// <summary>
        /// ResourceManager locates the resource set from this type's full name and assembly.
        /// </summary>
        private static readonly Type s_resourceType = typeof(ggaifn);
    }

    [AttributeUsage(AttributeTargets.All)]
    internal class MarkerAttribute : Attribute
    {
    }
}
