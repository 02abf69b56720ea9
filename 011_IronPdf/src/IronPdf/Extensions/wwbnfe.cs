/*
 * Looks up strings in the resources tied to wwbnfd and builds messages from a key and its
 * arguments. Depending on UsingResourceKeys, it either joins the key and arguments with a
 * separator or applies composite formatting.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class wwbnfe
    {
        private static ResourceManager resourceManager;

        /// <summary>
        /// Creates the ResourceManager lazily on first read. The check is unsynchronized, so
        /// concurrent first readers may each build one, and the last assignment stays in the field.
        /// </summary>
        private static ResourceManager Resources
        {
            get
            {
                var resources = resourceManager;
                if (resources == null)
                {
                    resources = new ResourceManager(ResourceType);
                    resourceManager = resources;
                }

                return resources;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys() => wwbpct.dulxbi(0) != 0;

        internal static string eutjbr(string key, string alternate)
        {
            string str = null;
            try
            {
                str = Resources.GetString(key);
            }
            catch (MissingManifestResourceException)
            {
            }

            // A null result from a missing resource never equals key, so null is returned. The
            // alternate replaces the value only when the lookup yields the key text itself.
            if (alternate != null && key.Equals(str, (StringComparison)wwbpct.dulxbi(13)))
            {
                return alternate;
            }

            return str;
        }

        internal static string eutjbr(string key, params object[] args)
        {
            if (args is null)
            {
                return key;
            }

            // When resource keys are in use, the key is returned with its arguments appended after
            // a separator instead of being treated as a format string.
            if (UsingResourceKeys())
            {
                return key + string.Join(wwbpcs.dulxbi(402802), args);
            }

            return string.Format(key, args);
        }

        internal static string eutjbr(string key, object p0)
        {
            if (UsingResourceKeys())
            {
                return string.Join(wwbpcs.dulxbi(402767), key, p0);
            }

            return string.Format(key, p0);
        }

        internal static string eutjbr(string key, object p0, object p1)
        {
            if (UsingResourceKeys())
            {
                return string.Join(wwbpcs.dulxbi(402760), key, p0, p1);
            }

            return string.Format(key, p0, p1);
        }

        internal static string eutjbr(string key, object p0, object p1, object p2)
        {
            if (UsingResourceKeys())
            {
                return string.Join(wwbpcs.dulxbi(402757), key, p0, p1, p2);
            }

            return string.Format(key, p0, p1, p2);
        }

        internal static Type ResourceType => resourceType;

        /// <summary>
        /// Message for a fixed key with no alternate; Bucket.Return in wwbnfi uses it as the
        /// ArgumentException text.
        /// </summary>
        internal static string plxksk => eutjbr(wwbpcs.dulxbi(402758), (string)null);

        private static readonly Type resourceType = typeof(wwbnfd);
    }
}
