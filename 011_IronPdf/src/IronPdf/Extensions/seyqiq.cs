/*
 * Stores, reads and deletes one string value in the Windows registry, under a subkey path built
 * from an assembly's attributes. The selected hive defaults to the current user and is mapped to a
 * base key on each call. The store, read and delete calls all work out the same subkey path, so
 * they reach the same value as long as the hive is not changed between them.
 */
using System.Reflection;
using Microsoft.Win32;

namespace IronPdf.Extensions
{
    internal sealed class seyqiq
    {
        public RegistryHive cwocku
        {
            get
            {
                return hive;
            }

            set
            {
                hive = value;
            }
        }

        /// <summary>
        /// Backing field for cwocku; any enum value is accepted, and unmapped values fall back to
        /// the current user hive in GetBaseKey.
        /// </summary>
        private RegistryHive hive;

        public seyqiq()
        {
            hive = RegistryHive.CurrentUser;
        }

        public void baosbw(Assembly assembly, string value)
        {
            var key = GetBaseKey(cwocku);

            var configPath = baosca(assembly);

            // CreateSubKey opens the subkey if it already exists, so repeated writes overwrite the
            // same value.
            var k = key.CreateSubKey(configPath);

            k.SetValue(valueName, value);
        }

        public string baosbx(Assembly assembly)
        {
            var key = GetBaseKey(cwocku);

            var configPath = baosca(assembly);

            // OpenSubKey returns null when the subkey does not exist, and the chained GetValue
            // then throws NullReferenceException. A value that is not a string comes back as null.
            return key.OpenSubKey(configPath).GetValue(valueName) as string;
        }

        public void baosby(Assembly assembly)
        {
            var key = GetBaseKey(cwocku);

            var configPath = baosca(assembly);

            // DeleteSubKey throws if the subkey does not exist or still has child subkeys.
            key.DeleteSubKey(configPath);
        }

        protected string baosca(Assembly assembly)
        {
            var path = "";

            // Attributes are read without inheritance; only the first attribute found is used.
            object[] companyAttributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);

            if (companyAttributes.Length != 0)
            {
                var companyAttribute = (AssemblyCompanyAttribute)companyAttributes[0];

                if (companyAttribute != null && string.IsNullOrEmpty(companyAttribute.Company) == false)
                {
                    // A company segment is added only when the name is non-empty, and it comes
                    // before the product segment.
                    path += "40935" + companyAttribute.Company;
                }
            }

            object[] productAttributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            if (productAttributes.Length != 0)
            {
                var productAttribute = (AssemblyProductAttribute)productAttributes[0];

                if (productAttribute != null)
                {
                    // A product segment is added even when the product name is empty, provided the
                    // attribute exists.
                    path += "40935" + productAttribute.Product;
                }
            }

            // Falls back to the assembly's simple name only when neither attribute added a
            // segment.
            if (path.Length == 0)
            {
                var assemblyName = assembly.GetName();

                path = "40935" + assemblyName.Name;
            }

            return path;
        }

        private static RegistryKey GetBaseKey(RegistryHive registryHive)
        {
            switch (registryHive)
            {
                case RegistryHive.ClassesRoot: return Registry.ClassesRoot;
                case RegistryHive.CurrentUser: return Registry.CurrentUser;
                case RegistryHive.LocalMachine: return Registry.LocalMachine;
                case RegistryHive.Users: return Registry.Users;
                case RegistryHive.PerformanceData: return Registry.PerformanceData;
                case RegistryHive.CurrentConfig: return Registry.CurrentConfig;

                default:
                    return Registry.CurrentUser;
            }
        }

        private static string valueName = "40935" + "40938";
    }
}
