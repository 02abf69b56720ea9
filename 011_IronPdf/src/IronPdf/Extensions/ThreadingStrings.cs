/*
 * Looks up message strings in the resources tied to ThreadingResourceMarker and formats them with
 * arguments. Each Message property fetches one entry by a key from StringTable and passes no
 * default, so a missing entry yields null. The Format overloads either apply string.Format or,
 * when UsingResourceKeys is true, join the format text and the arguments with a separator instead
 * of substituting them.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class ThreadingStrings
    {
        /// <summary>
        /// Created on first use by the ResourceManager property and reused afterward.
        /// </summary>
        private static ResourceManager resourceManager;
        private const string ResourceTypeName = "FxResources.System.Threading.SR";

        private static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager(ResourceType);
                return resourceManager;
            }
        }

        /// <summary>
        /// Key mode is decided by a table value; NoInlining keeps this a real call rather than an
        /// inlined constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys()
        {
            return NumberTable.Get(0) != 0;
        }

        /// <summary>
        /// A MissingManifestResourceException leaves the result null instead of propagating. If the
        /// lookup returns the key itself and a default was given, the default is returned;
        /// otherwise the looked-up value goes back, which may be null.
        /// </summary>
        internal static string GetResourceString(string resourceKey, string defaultString)
        {
            string resourceString = null;
            try
            {
                resourceString = ResourceManager.GetString(resourceKey);
            }
            catch (MissingManifestResourceException)
            {
            }

            if (defaultString != null && resourceKey.Equals(resourceString, (StringComparison)NumberTable.Get(13)))
                return defaultString;
            return resourceString;
        }

        /// <summary>
        /// Null args returns the format unchanged; otherwise, in key mode, the result is the format
        /// text followed by the arguments joined with a separator.
        /// </summary>
        internal static string Format(string resourceFormat, params object[] args)
        {
            if (args != null)
            {
                if (UsingResourceKeys())
                    return resourceFormat + string.Join(StringTable.Get(474550), args);
                return string.Format(resourceFormat, args);
            }
            return resourceFormat;
        }

        internal static string Format(string resourceFormat, object p1)
        {
            // The fixed-argument overloads build an array of the format followed by each argument
            // and join it all with a separator in key mode; otherwise they call the matching
            // string.Format overload.
            if (UsingResourceKeys())
            {
                string separator = StringTable.Get(474547);
                object[] values = new object[NumberTable.Get(2)];
                values[NumberTable.Get(0)] = resourceFormat;
                values[NumberTable.Get(1)] = p1;
                return string.Join(separator, values);
            }
            return string.Format(resourceFormat, p1);
        }

        internal static string Format(string resourceFormat, object p1, object p2)
        {
            if (UsingResourceKeys())
            {
                string separator = StringTable.Get(474508);
                object[] values = new object[NumberTable.Get(3)];
                values[NumberTable.Get(0)] = resourceFormat;
                values[NumberTable.Get(1)] = p1;
                values[NumberTable.Get(2)] = p2;
                return string.Join(separator, values);
            }
            return string.Format(resourceFormat, p1, p2);
        }

        internal static string Format(string resourceFormat, object p1, object p2, object p3)
        {
            if (UsingResourceKeys())
            {
                string separator = StringTable.Get(474505);
                object[] values = new object[NumberTable.Get(13)];
                values[NumberTable.Get(0)] = resourceFormat;
                values[NumberTable.Get(1)] = p1;
                values[NumberTable.Get(2)] = p2;
                values[NumberTable.Get(3)] = p3;
                return string.Join(separator, values);
            }
            return string.Format(resourceFormat, p1, p2, p3);
        }

        /// <summary>
        /// Each Message property passes a null default, so GetResourceString returns the stored
        /// text, or null when the entry or the resource set is missing.
        /// </summary>
        internal static string Message01 { get { return GetResourceString(StringTable.Get(474506), null); } }
        internal static string Message02 { get { return GetResourceString(StringTable.Get(474721), null); } }
        internal static string Message03 { get { return GetResourceString(StringTable.Get(474717), null); } }
        internal static string Message04 { get { return GetResourceString(StringTable.Get(474686), null); } }
        internal static string Message05 { get { return GetResourceString(StringTable.Get(474625), null); } }
        internal static string Message06 { get { return GetResourceString(StringTable.Get(474641), null); } }
        internal static string Message07 { get { return GetResourceString(StringTable.Get(474816), null); } }
        internal static string Message08 { get { return GetResourceString(StringTable.Get(474811), null); } }
        internal static string Message09 { get { return GetResourceString(StringTable.Get(474991), null); } }
        internal static string Message10 { get { return GetResourceString(StringTable.Get(474973), null); } }
        internal static string Message11 { get { return GetResourceString(StringTable.Get(474887), null); } }
        internal static string Message12 { get { return GetResourceString(StringTable.Get(475132), null); } }
        internal static string Message13 { get { return GetResourceString(StringTable.Get(475045), null); } }
        internal static string Message14 { get { return GetResourceString(StringTable.Get(475026), null); } }
        internal static string Message15 { get { return GetResourceString(StringTable.Get(471156), null); } }
        internal static string Message16 { get { return GetResourceString(StringTable.Get(471124), null); } }
        internal static string Message17 { get { return GetResourceString(StringTable.Get(471040), null); } }
        internal static string Message18 { get { return GetResourceString(StringTable.Get(471286), null); } }
        internal static string Message19 { get { return GetResourceString(StringTable.Get(471205), null); } }
        internal static string Message20 { get { return GetResourceString(StringTable.Get(471191), null); } }
        internal static string Message21 { get { return GetResourceString(StringTable.Get(471360), null); } }
        internal static string Message22 { get { return GetResourceString(StringTable.Get(471345), null); } }
        internal static string Message23 { get { return GetResourceString(StringTable.Get(471525), null); } }
        internal static string Message24 { get { return GetResourceString(StringTable.Get(471509), null); } }
        internal static string Message25 { get { return GetResourceString(StringTable.Get(471429), null); } }
        internal static string Message26 { get { return GetResourceString(StringTable.Get(471669), null); } }
        internal static string Message27 { get { return GetResourceString(StringTable.Get(471591), null); } }

        /// <summary>
        /// The ResourceManager takes its assembly and base name from this type.
        /// </summary>
        internal static Type ResourceType
        {
            get { return typeof(ThreadingResourceMarker); }
        }
    }
}
