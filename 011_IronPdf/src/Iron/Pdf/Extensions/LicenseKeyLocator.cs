/*
 * Looks up a static field by reflection across all loaded, non-dynamic assemblies and returns its
 * value as a license key string. It falls back to DefaultLicenseKey when the type or field is not
 * found or the lookup throws.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyLocator
    {
        internal static string GetLicenseKey()
        {
            return ReadStaticField("License", "LicenseKey");
        }

        /// <summary>
        /// The first type, in assembly order, whose simple Name equals typeName is used, whatever
        /// its namespace. GetTypes can throw ReflectionTypeLoadException, and the empty catch then
        /// turns that into the default for the whole search.
        /// </summary>
        private static string ReadStaticField(string typeName, string fieldName)
        {
            string className = typeName;
            try
            {
                var type = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a.IsDynamic == false)
                    .SelectMany(a => a.GetTypes())
                    .FirstOrDefault(t => t.Name.Equals(className));

                if (type == null)
                {
                    return DefaultLicenseKey;
                }

                // GetField with only a name finds public fields only. Static fields are read with
                // a null target below.
                var field = type.GetField(fieldName);

                if (field == null)
                {
                    return DefaultLicenseKey;
                }

                // A field holding null returns null, not the default. A non-string value makes the
                // cast throw, and the catch turns that into the default.
                return (string)field.GetValue(null);
            }
            catch
            {
            }
            return DefaultLicenseKey;
        }

        internal static string DefaultLicenseKey = "xltpsc.IronPDF.LicenseKey.v2025-3";
    }
}
