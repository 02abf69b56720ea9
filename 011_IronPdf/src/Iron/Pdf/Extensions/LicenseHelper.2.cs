using System;
using System.Linq;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseHelper
    {
        internal static string License()
        {
            // Reads the public static field LicenseKey from a loaded type whose simple name equals
            // the given text.
            return GetFieldInfoFromClass("IronPdf.License", "LicenseKey");
        }

        /// <summary>
        /// This method attempts to grab a piece of static variable information from another class
        /// </summary>
        /// <returns>A string containing a value retrieved from that class static variable.</returns>
        private static string GetFieldInfoFromClass(string className, string classValue)
        {
            try
            {
                // The match is on Type.Name, which has no namespace, so a dotted name like
                // "IronPdf.License" never equals it and the default is returned.
                var type = AppDomain.CurrentDomain
                    .GetAssemblies()
                    .Where(a => a.IsDynamic == false)
                    .SelectMany(a => a.GetTypes())
                    .FirstOrDefault(t => t.Name.Equals(className));

                if (type == null)
                {
                    return DefaultLicenseKey;
                }

                FieldInfo field = type.GetField(classValue);

                //Field is not available 
                if (field == null)
                {
                    return DefaultLicenseKey;
                }

                // A field that is not a string throws InvalidCastException, which the catch turns
                // into the default key.
                return (string)field.GetValue(null);
            }
            catch
            {
                //It's the valid behaviour...No licence key has been chosen yet.
            }

            return DefaultLicenseKey;
        }

        internal static string DefaultLicenseKey = "";
    }
}
